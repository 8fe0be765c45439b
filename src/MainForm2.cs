/*
 * Windows Forms window whose constructor setup, three event handlers, view update and disposal all
 * forward to the shared invoker. Each method packs the form first, then its own parameters, into
 * an object array and passes that array, a fixed key string and the assembly's resource stream to
 * MethodInvoker.Invoke. No shown method reads or writes the control fields directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class MainForm2 : Form
{
	private IContainer components;

	private TableLayoutPanel tableLayoutPanel;

	private Label firstLabel;

	private Button firstButton;

	private TextBox firstTextBox;

	private Button secondButton;

	private Label secondLabel;

	private TextBox secondTextBox;

	public MainForm2()
	{
		// The constructor's only step is InitializeComponent, which hands the new form to the
		// invoker.
		this.InitializeComponent();
	}

	/// <summary>
	/// The args layout is form, sender, event args, so the invoked code receives all three in that
	/// order.
	/// </summary>
	private void HandleFirst(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "\\A=2dNK'![", args);
	}

	private void HandleSecond(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "f\\MRKNK'![", args);
	}

	private void HandleThird(object sender, EventArgs e)
	{
		object[] args = new object[] { this, sender, e };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "9AY\\iNK'![", args);
	}

	protected override void Dispose(bool disposing)
	{
		// The disposing flag travels boxed as the second element, after the form.
		object[] args = new object[] { this, disposing };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "M:moMNK'![", args);
	}

	private void UpdateView()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "1sM&ANK'![", args);
	}

	private void InitializeComponent()
	{
		object[] args = new object[] { this };
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "O0Xe,NK'![", args);
	}
}
