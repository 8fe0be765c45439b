using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.IO.Ports.Protocol_v1;
using BFDX.Windows.Forms;
public sealed class MainForm3 : Form
{
    private string xmlConfigPath;
    private List<NamedRecord> udpConfigs;
    private IContainer components;
    private Button cancelButton;
    private TableLayoutPanel layoutPanel;
    private Label udpRadioPortLabel;
    private Label udpRadioIpLabel;
    private ComboBox udpRadioIpComboBox;
    private ComboBox udpRadioPortComboBox;
    private Label udpRadioProtocolLabel;
    private ComboBox udpRadioProtocolComboBox;
    private Label udpRadioModelLabel;
    private ComboBox udpRadioModelComboBox;
    private ComboBox udpRadioPortOrderComboBox;
    private Label udpRadioPortOrderLabel;
    private ExNumericUpDown udpRadioPortNumericUpDown;
    private Label udpRadioElFuseCurrentLabel;
    private Label udpRadioCurrentLabelLabel;
    private ComboBox udpRadioCurrentLabelComboBox;
    private Label udpRadioElFuseStatusLabel;
    private ComboBox udpRadioElFuseStatusComboBox;
    private Label udpRadioOptionLabel;
    private ComboBox udpRadioOptionComboBox;
    private ComboBox udpRadioAlarmStatusComboBox;
    private Label udpRadioAlarmStatusLabel;
    public MainForm3()
    {
        InitializeComponent();
    }
    private void LoadConfig()
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "\\oEakNK'![", new object[1] { this });
    }
    private void SaveConfig()
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "Y(2LmNK'![", new object[1] { this });
    }
    private void MainForm3_Load(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "o\"0mBNK'![", new object[3] { this, sender, e });
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "3P193NK'![", new object[3] { this, sender, e });
    }
    private void udpRadioIpComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "FM!NnNK'![", new object[3] { this, sender, e });
    }
    private void udpRadioPortComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "ft*0(NK'![", new object[3] { this, sender, e });
    }
    private void udpRadioProtocolComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "=LsKQNK'![", new object[3] { this, sender, e });
    }
    private void udpRadioModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "fsQg#NK'![", new object[3] { this, sender, e });
    }
    private void udpRadioPortOrderComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "/@CIuNK'![", new object[3] { this, sender, e });
    }
    private void udpRadioPortNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "CUK._NK'![", new object[3] { this, sender, e });
    }
    private void udpRadioCurrentLabelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "UU6#ANK'![", new object[3] { this, sender, e });
    }
    private void udpRadioElFuseStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "qm;?DNK'![", new object[3] { this, sender, e });
    }
    private void udpRadioAlarmStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "1UN.&NK'![", new object[3] { this, sender, e });
    }
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        object[] args = new object[3] { this, msg, keyData };
        try
        {
            return (bool)ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "g:!!%NK'![", args);
        }
        finally
        {
            msg = (Message)args[1];
        }
    }
    protected override void Dispose(bool disposing)
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), ";7;IFNK'![", new object[2] { this, disposing });
    }
    private void RefreshControls()
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "Kpdp]NK'![", new object[1] { this });
    }
    private void InitializeComponent()
    {
        ResourceAccess.CreateInvoker().Invoke(ResourceAccess.GetResourceStream(), "]QB0pNK'![", new object[1] { this });
    }
}
