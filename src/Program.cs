using System;
using System.Windows.Forms;

/// <summary>
/// The start: runs the dialog that the first argument names, MainForm3 when none is given.
/// </summary>
internal static class Program
{
	[STAThread]
	private static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Form form;
		switch (args.Length > 0 ? args[0] : "MainForm3")
		{
		case "MainForm2":
			form = new MainForm2();
			break;
		case "MainForm4":
			form = new MainForm4();
			break;
		default:
			form = new MainForm3();
			break;
		}
		Application.Run(form);
	}
}
