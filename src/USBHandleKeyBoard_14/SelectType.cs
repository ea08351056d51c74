/*
 * Small dialog with two clickable images. Each writes a choice into the static MainForm.FStype and
 * closes: OK stores 1 and Cancel stores 3. Closing the window by its title bar leaves FStype
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14
{
	public class SelectType : Form
	{
		private IContainer components;

		private PictureBox pictureBoxOK;

		private PictureBox pictureBoxCancel;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectType));
			this.pictureBoxOK = new PictureBox();
			this.pictureBoxCancel = new PictureBox();
			((ISupportInitialize)this.pictureBoxOK).BeginInit();
			((ISupportInitialize)this.pictureBoxCancel).BeginInit();
			SuspendLayout();
			this.pictureBoxOK.Cursor = Cursors.Hand;
			this.pictureBoxOK.Image = (Image)resources.GetObject("pictureBoxOK.Image");
			this.pictureBoxOK.Location = new Point(66, 19);
			this.pictureBoxOK.Name = "pictureBoxOK";
			this.pictureBoxOK.Size = new Size(43, 30);
			this.pictureBoxOK.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBoxOK.TabIndex = 0;
			this.pictureBoxOK.TabStop = false;
			this.pictureBoxOK.Click += this.pictureBoxOK_Click;
			this.pictureBoxCancel.Cursor = Cursors.Hand;
			this.pictureBoxCancel.Image = (Image)resources.GetObject("pictureBoxCancel.Image");
			this.pictureBoxCancel.Location = new Point(168, 24);
			this.pictureBoxCancel.Name = "pictureBoxCancel";
			this.pictureBoxCancel.Size = new Size(50, 19);
			this.pictureBoxCancel.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBoxCancel.TabIndex = 1;
			this.pictureBoxCancel.TabStop = false;
			this.pictureBoxCancel.Click += this.pictureBoxCancel_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(317, 83);
			base.Controls.Add(this.pictureBoxCancel);
			base.Controls.Add(this.pictureBoxOK);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "SelectType";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "SelectType";
			((ISupportInitialize)this.pictureBoxOK).EndInit();
			((ISupportInitialize)this.pictureBoxCancel).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public SelectType()
		{
			this.InitializeComponent();
		}

		private void pictureBoxOK_Click(object sender, EventArgs e)
		{
			MainForm.FStype = 1;
			base.Close();
		}

		private void pictureBoxCancel_Click(object sender, EventArgs e)
		{
			MainForm.FStype = 3;
			base.Close();
		}
	}
}
