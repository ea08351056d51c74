/*
 * Switches the current thread's UI culture, then reapplies localized resources to a form and to
 * each nested control. Resource keys are matched by control name, so renaming a control in code
 * cuts it off from its translated values.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace USBHandleKeyBoard
{
	public class SetLanguage
	{
		public static void SetLang(string lang, Form form, Type frmtype)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
			if (form != null)
			{
				ComponentResourceManager resources = new ComponentResourceManager(frmtype);
				// "$this" is the resource key used for the form itself.
				resources.ApplyResources(form, "$this");
				SetLanguage.SetControlLanguage(form, resources);
			}
		}

		/// <summary>
		/// Depth-first walk over the whole control tree. A control with no matching entries in the
		/// resources keeps its current property values.
		/// </summary>
		private static void SetControlLanguage(Control ctl, ComponentResourceManager resources)
		{
			foreach (Control control in ctl.Controls)
			{
				resources.ApplyResources(control, control.Name);
				SetLanguage.SetControlLanguage(control, resources);
			}
		}
	}
}
