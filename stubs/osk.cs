// Stand-in for osk.exe, the Windows on-screen keyboard, which no machine here has.
// It only opens a window that says what it is.
using System.Windows.Forms;

static class OnScreenKeyboard
{
	static void Main()
	{
		Application.Run(new Form { Text = "On-screen keyboard (stand-in)" });
	}
}
