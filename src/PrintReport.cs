/*
 * Holds the state for printing a report: three fonts, a PrintDocument, a title, column and row
 * lists, text lines, and a page counter, a more-pages flag and a row and column cursor. Every
 * method forwards to MethodInvoker.Invoke with a fixed key and an object array; OnBeginPrint and
 * OnPrintPage take the PrintDocument event argument types. Methods with ref parameters read those
 * values back from the array after the call, which lets the drawing steps pass positions such as
 * the running top edge from one step to the next.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

internal sealed class PrintReport
{
	/// <summary>
	/// These readonly fonts are assigned only once, through CreateResources' ref parameters in the
	/// constructor.
	/// </summary>
	private readonly Font titleFont;

	private readonly Font headerFont;

	private readonly Font bodyFont;

	private StringFormat stringFormat;

	private System.Drawing.Printing.PrintDocument printDocument;

	private int pageNumber;

	private bool hasMorePages;

	private int currentRow;

	private int currentColumn;

	private string title;

	private ArrayList columns;

	private ArrayList rows;

	private List<string> lines;

	public PrintReport()
	{
		// Readonly fields can be passed by ref only inside a constructor, so CreateResources must
		// run here. Configure runs second, so the fonts, document and collections are already
		// assigned when it receives this.
		PrintReport.CreateResources(ref this.titleFont, ref this.headerFont, ref this.bodyFont, ref this.printDocument, ref this.title, ref this.columns, ref this.rows, ref this.lines);
		this.Configure();
	}

	private void Prepare()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "f]8$QNK'![", args);
	}

	public void Reset()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "\"Q59#NK'![", args);
	}

	public void Reload()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "Hf0mENK'![", args);
	}

	private void OnBeginPrint(object sender, PrintEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "$\\j_'NK'![", args);
	}

	private void OnPrintPage(object sender, PrintPageEventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "&>\"rDNK'![", args);
	}

	private void BuildRectangle(ref Rectangle bounds, int left, int top, int width, int height)
	{
		// Rectangle is a struct, so args[1] holds a boxed copy. The finally block unboxes whatever
		// args[1] holds afterwards, so bounds picks up a replacement stored there, and still gets
		// a value back when Invoke throws.
		object[] args = new object[] { this, bounds, left, top, width, height };
		try
		{
			ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "@?ln7NK'![", args);
		}
		finally
		{
			bounds = (Rectangle) args[1];
		}
	}

	private void DrawText(ref RectangleF bounds, string text, Font font, int left, int top, int width, int height, PrintPageEventArgs e)
	{
		// Same write-back as BuildRectangle. The order here is bounds, text, font, left, top,
		// width, height, e, and only bounds at index 1 is read back.
		object[] args = new object[] { this, bounds, text, font, left, top, width, height, e };
		try
		{
			ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "/s_QZNK'![", args);
		}
		finally
		{
			bounds = (RectangleF) args[1];
		}
	}

	private void DrawHeader(PrintPageEventArgs e)
	{
		object[] args = new object[] { this, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "^QOY=NK'![", args);
	}

	private void DrawBody(PrintPageEventArgs e)
	{
		object[] args = new object[] { this, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "#-*`FNK'![", args);
	}

	private void DrawFooter(PrintPageEventArgs e)
	{
		object[] args = new object[] { this, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "k,49$NK'![", args);
	}

	private void DrawTitle(ref int top, PrintPageEventArgs e)
	{
		// If the invoked code sets args[1] to 140 for a caller's top of 100, top is 140
		// afterwards, and the next drawing step can start there.
		object[] args = new object[] { this, top, e };
		try
		{
			ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "\\tb=INK'![", args);
		}
		finally
		{
			top = (int) args[1];
		}
	}

	private void DrawPageNumber(int top, PrintPageEventArgs e)
	{
		// Unlike DrawTitle, top is passed by value here, and nothing is read back from the array.
		object[] args = new object[] { this, top, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "f$BD<NK'![", args);
	}

	/// <summary>
	/// DrawSection1 to DrawSection11 differ only in the key they pass; each relies on DrawSection
	/// to write top back.
	/// </summary>
	private void DrawSection1(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("1<GT<NK'![", ref top, left, e);
	}

	private void DrawSection2(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("'#]ilNK'![", ref top, left, e);
	}

	private void DrawSection3(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("JAI;-NK'![", ref top, left, e);
	}

	private void DrawSection4(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection(".)M%+NK'![", ref top, left, e);
	}

	private void DrawSection5(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("ZJU_(NK'![", ref top, left, e);
	}

	private void DrawSection6(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("JD6-GNK'![", ref top, left, e);
	}

	private void DrawSection7(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("^XS=*NK'![", ref top, left, e);
	}

	private void DrawSection8(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("cd@f7NK'![", ref top, left, e);
	}

	private void DrawSection9(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("e^BM>NK'![", ref top, left, e);
	}

	private void DrawSection10(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("j6r%iNK'![", ref top, left, e);
	}

	private void DrawSection11(ref int top, int left, PrintPageEventArgs e)
	{
		this.DrawSection("$0[G2NK'![", ref top, left, e);
	}

	private void DrawSection(string key, ref int top, int left, PrintPageEventArgs e)
	{
		// The layout is this, top, left, e. Only top at index 1 comes back, so sections called in
		// a row can each continue from where the previous one stopped.
		object[] args = new object[] { this, top, left, e };
		try
		{
			ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), key, args);
		}
		finally
		{
			top = (int) args[1];
		}
	}

	private static void CreateResources(ref Font titleFont, ref Font headerFont, ref Font bodyFont, ref PrintDocument printDocument, ref string title, ref ArrayList columns, ref ArrayList rows, ref List<string> lines)
	{
		// There is no this here, so the array holds just the eight values in parameter order. The
		// finally block casts each element back to its parameter's type; a null element stays
		// null, and an element of the wrong type throws InvalidCastException.
		object[] args = new object[] { titleFont, headerFont, bodyFont, printDocument, title, columns, rows, lines };
		try
		{
			ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "($U^=NK'![", args);
		}
		finally
		{
			titleFont = (Font) args[0];
			headerFont = (Font) args[1];
			bodyFont = (Font) args[2];
			printDocument = (PrintDocument) args[3];
			title = (string) args[4];
			columns = (ArrayList) args[5];
			rows = (ArrayList) args[6];
			lines = (List<string>) args[7];
		}
	}

	private void Configure()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), ";sK@'NK'![", args);
	}
}
