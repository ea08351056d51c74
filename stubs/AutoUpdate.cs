// Stand-in for AutoUpdate\AutoUpdate.exe, the maker's updater, which is not part of this source.
// It downloads nothing: it only opens a window that says what it is.
using System.Windows.Forms;

static class AutoUpdate
{
	static void Main()
	{
		Application.Run(new Form { Text = "Updater (stand-in)" });
	}
}
