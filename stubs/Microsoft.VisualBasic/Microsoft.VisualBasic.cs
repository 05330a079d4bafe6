// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono ships only as
// reference assemblies: just the members that src/Form1.cs calls, on Windows Forms.
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		OkOnly = 0,
		Information = 64
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			MessageBox.Show(Prompt.ToString(), Title == null ? Application.ProductName : Title.ToString(), MessageBoxButtons.OK,
				(Buttons & MsgBoxStyle.Information) != 0 ? MessageBoxIcon.Information : MessageBoxIcon.None);
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class ProjectData
	{
		public static void EndApp()
		{
			Application.Exit();
		}
	}
}
