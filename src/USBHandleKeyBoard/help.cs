/*
 * Shows fixed, read-only usage instructions in a single multiline text box that fills a small,
 * centred window. The constructor builds the controls first, then sets the title and the text in
 * English when Settings.Default.Language is true and in Chinese otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard
{
	/// <summary>
	/// 帮助窗体: how to use the main window, in the language Settings.Default.Language picks.
	/// </summary>
	public class help : Form
	{
		private IContainer components;

		private TextBox txtHelp;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtHelp = new TextBox();
			SuspendLayout();
			this.txtHelp.Dock = DockStyle.Fill;
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = ScrollBars.Vertical;
			this.txtHelp.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(480, 360);
			base.Controls.Add(this.txtHelp);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "help";
			base.StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}

		public help()
		{
			// InitializeComponent must run first, because txtHelp is created there and setting its
			// Text any earlier would throw NullReferenceException.
			this.InitializeComponent();
			// The setting is read only once, here, so changing the language later does not update
			// a help window that is already open.
			if (Settings.Default.Language)
			{
				this.Text = "Help";
				// Lines are joined with \r\n because a multiline TextBox starts a new line only on
				// CR LF.
				this.txtHelp.Text = "1. Click the box of the key to set.\r\n"
					+ "2. Press a key or a key combination, or tick Ctrl, Alt, Shift, Windows and the mouse buttons (left, right, middle).\r\n"
					+ "3. Choose single press or long press.\r\n"
					+ "4. String mode: type the text to send; the text inside square brackets is the function key.\r\n"
					+ "5. Mouse movement: enter X, Y and wheel.\r\n"
					+ "6. Clear empties the selected key; Back and Next select the previous or next key.\r\n"
					+ "7. Set writes every key to the device.\r\n"
					+ "8. Initialize restores the keys to a-g and 1-7.";
			}
			else
			{
				this.Text = "帮助";
				this.txtHelp.Text = "1. 点击要设置的按键文本框。\r\n"
					+ "2. 按下按键或组合键，或勾选 Ctrl、Alt、Shift、Windows 及鼠标左键、右键、中键。\r\n"
					+ "3. 选择单击或长按。\r\n"
					+ "4. 字符串模式：输入要发送的文字，方括号里面的是功能键。\r\n"
					+ "5. 鼠标移动：输入 X、Y 和滚轮。\r\n"
					+ "6. 清除清空当前按键；上一个、下一个切换按键。\r\n"
					+ "7. 设置把所有按键写入设备。\r\n"
					+ "8. 初始化把按键恢复为 a-g 和 1-7。";
			}
		}
	}
}
