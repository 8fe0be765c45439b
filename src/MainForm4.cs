using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class MainForm4 : Form
{
	private string item;

	private string startDate;

	private IContainer components;

	private Panel tableLayoutPanel2;

	private Button button1;

	private Button button2;

	private TableLayoutPanel tableLayoutPanel1;

	private Label labelItem;

	private Label labelStartDate;

	private ComboBox comboItem;

	private ComboBox comboStartDate;

	public MainForm4()
	{
		InitializeComponent();
	}

	private void InitializeItems()
	{
		// Each form member forwards to the interpreter with its own resource entry name. Instance
		// members pass this as the first argument.
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "KOBk%NK'![", new object[] { this });
	}

	private void InitializeStartDates()
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "&7^c^NK'![", new object[] { this });
	}

	private void ReadSelection()
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "IsmB=NK'![", new object[] { this });
	}

	private void StoreSelection()
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "3e*3ONK'![", new object[] { this });
	}

	private void MainForm4_Load(object sender, EventArgs e)
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "L5V(QNK'![", new object[] { this, sender, e });
	}

	private void button1_Click(object sender, EventArgs e)
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "Oc#0[NK'![", new object[] { this, sender, e });
	}

	private void button2_Click(object sender, EventArgs e)
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "m#$gaNK'![", new object[] { this, sender, e });
	}

	/// <summary>
	/// Disposal goes through the interpreter as well, so base.Dispose is not called directly here.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "&rM^1NK'![", new object[] { this, disposing });
	}

	private void UpdateControls()
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "*HdF(NK'![", new object[] { this });
	}

	private void InitializeComponent()
	{
		ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "S7[hCNK'![", new object[] { this });
	}
}
