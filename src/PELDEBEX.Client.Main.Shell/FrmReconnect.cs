/*
 * Shows a fixed dialog, without a control box, that says the server connection failed and offers
 * Reconnect or Exit. Reconnect closes the form with OK and Exit closes it with Cancel, so the
 * caller tells the two apart by DialogResult. The message starts as a generic text naming the
 * product. Assigning a non-null login record replaces it with that record's local time, date and
 * host.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Client;
using PELDEBEX.Client.Main.Shell.Properties;

namespace PELDEBEX.Client.Main.Shell;
/// <summary>
/// 连接服务器失败之后在前台显示的尝试重连的提示窗口
/// </summary>
public class FrmReconnect : XtraForm
{
    private System.ComponentModel.IContainer components;
    private SimpleButton simpleButton1;
    private LabelControl labelControl1;
    private SimpleButton simpleButton2;

    /// <summary>
    /// 构造函数
    /// </summary>
    public FrmReconnect()
    {
        InitializeComponent();

        labelControl1.Text = LanguageService.GetString(
            Resource1.FrmReconnect_FrmReconnect_XXX_Server, 
                LanguageService.ProductName);
            
        // The result starts as Cancel before any button is clicked.
        DialogResult = DialogResult.Cancel;
        simpleButton1.Click += simpleButton1_Click;
        simpleButton2.Click += simpleButton2_Click;
    }

    /// <summary>
    /// 上一次连接服务器的登录信息（当连接服务器失败之后在前台显示）
    /// </summary>
    public ClientLoginRecord ClientLoginRecord
    {
        set
        {
            // A null record keeps the generic message set in the constructor.
            if (value == null)
            {
                return;
            }

            // The time and date both come from the same timestamp after conversion to local time,
            // so they stay consistent with each other.
            labelControl1.Text = LanguageService.GetString(
                Resource1.FrmReconnect_ClientLoginRecord_You_logged_server_XXX_on_XXX_XX_XX_XXX_in_client, 
                    value.Timestamp.ToLocalTime().ToShortTimeString(),
                        value.Timestamp.ToLocalTime().ToShortDateString(),
                            value.Host, LanguageService.ProductName);
        }
    }

    private void simpleButton1_Click(object sender, System.EventArgs e)
    {
        // OK is the reconnect answer to the caller.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void simpleButton2_Click(object sender, System.EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        labelControl1 = new LabelControl();
        simpleButton2 = new SimpleButton();
        simpleButton1 = new SimpleButton();
        SuspendLayout();
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new Font("Tahoma", 10f);
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Appearance.Options.UseTextOptions = true;
        labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        labelControl1.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
        labelControl1.Location = new Point(16, 19);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(461, 51);
        labelControl1.TabIndex = 0;
        labelControl1.Text = "labelControl1";
        // 
        // simpleButton2
        // 
        simpleButton2.Image = Resources.exit1;
        simpleButton2.Location = new Point(252, 100);
        simpleButton2.Name = "simpleButton2";
        simpleButton2.Size = new Size(106, 31);
        simpleButton2.TabIndex = 3;
        simpleButton2.Text = "Exit";
        // 
        // simpleButton1
        // 
        simpleButton1.Image = Resources.refresh;
        simpleButton1.Location = new Point(134, 100);
        simpleButton1.Name = "simpleButton1";
        simpleButton1.Size = new Size(106, 31);
        simpleButton1.TabIndex = 2;
        simpleButton1.Text = "Reconnect";
        // 
        // FrmReconnect
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(482, 145);
        ControlBox = false;
        Controls.Add(simpleButton2);
        Controls.Add(labelControl1);
        Controls.Add(simpleButton1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmReconnect";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
    }
}
