/*
 * Shows sync log lines in a read-only memo and keeps only about the latest thousand. AddMessage
 * wraps one message for AddMessages, which drops blank entries and stamps the rest with the local
 * time. It then passes them to the UI thread through Invoke when called from another thread.
 * AddMessagesInBasicThread appends the lines, trims the oldest ones and scrolls to the end. A user
 * close only hides the form, so the shared instance keeps its text until the owner, the
 * application or a shutdown closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Main.Shell;
/// <summary>
/// 外部同步日志信息显示窗口
/// </summary>
public class FrmSyncLog : XtraForm
{
    private IContainer components;
    private MemoEdit memoEdit1;
    private BarManager barManager1;
    private Bar bar1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItem1;

    /// <summary>
    /// 增加一条日志信息
    /// </summary>
    /// <param name="message">新增加的日志信息</param>
    public void AddMessage(string message)
    {
        AddMessages(new List<string> { message });
    }

    /// <summary>
    /// 增加一些日志信息
    /// </summary>
    /// <param name="messages">新增加的若干个日志信息</param>
    public void AddMessages(IList<string> messages)
    {
        IList<string> messagesWithDateTimePrefix = new List<string>();
        foreach (string message in messages)
        {
            // If every entry is blank, the method returns before touching the UI thread.
            if (!string.IsNullOrWhiteSpace(message))
            {
                messagesWithDateTimePrefix.Add($"{System.DateTime.UtcNow.ToLocalTime()}: {message}");
            }
        }
        if (messagesWithDateTimePrefix.Count == 0)
        {
            return;
        }

        if (InvokeRequired)
        {
            // The delegate is created once and reused for every later cross-thread call.
            _AddMessages ??= AddMessagesInBasicThread;
            // Invoke waits until the UI thread has finished appending.
            Invoke(_AddMessages, messagesWithDateTimePrefix);
        }
        else
        {
            AddMessagesInBasicThread(messagesWithDateTimePrefix);
        }
    }

    private Action<IList<string>> _AddMessages;

    private void AddMessagesInBasicThread(IList<string> messages)
    {
        // A form that was disposed while the call waited is left alone.
        if (IsDisposed)
        {
            return;
        }

        // 删减记录行数
        int lines = memoEdit1.Lines?.Length ?? messages.Count;
        var stringBuilder = new StringBuilder(memoEdit1.Text);
        foreach (string message in messages)
        {
            stringBuilder.Append(message);
            stringBuilder.Append(Environment.NewLine);
        }
        int start = 0;
        for (int i = 0; i < (lines - 1000); i++)
        {
            // Each pass moves start past the next line break, so the oldest line is dropped from
            // the output text.
            int index = stringBuilder.IndexOf(Environment.NewLine[0], start);
            if (index == -1)
            {
                break;
            }
            start = index + 1 + Environment.NewLine.Length - 1;
        }
        // Only the text after the last skipped line break is kept. When the memo has at most 1000
        // lines, start stays 0 and nothing is cut.
        var text = stringBuilder.ToString(start, stringBuilder.Length - start);

        memoEdit1.Text = text;

        memoEdit1.SelectionLength = 0;
        memoEdit1.SelectionStart = memoEdit1.Text.Length;
        memoEdit1.ScrollToCaret();
    }

    /// <summary>
    /// Set on the first activation and never cleared, so later activations leave the user's scroll
    /// position alone.
    /// </summary>
    private bool _firstActivated;

    private static FrmSyncLog _instance;

    /// <summary>
    /// The one sync log the older main window writes to, made again after it is disposed.
    /// </summary>
    public static FrmSyncLog Instance => _instance == null || _instance.IsDisposed ? _instance = new FrmSyncLog() : _instance;

    /// <summary>
    /// 构造函数
    /// </summary>
    public FrmSyncLog()
    {
        InitializeComponent();

        Activated += FrmSyncLog_Activated;
        FormClosing += FrmSyncLog_FormClosing;

        barButtonItem1.ItemClick += barButtonItem1_ItemClick;
    }

    private void barButtonItem1_ItemClick(object? sender, ItemClickEventArgs e)
    {
        // Clearing empties the memo, so the trimming count starts again from zero lines.
        memoEdit1.ResetText();

        memoEdit1.SelectionLength = 0;
        memoEdit1.SelectionStart = 0;
        memoEdit1.ScrollToCaret();
    }

    private void FrmSyncLog_Activated(object? sender, System.EventArgs e)
    {
        // 窗口首次显示后移动光标到最后一行
        if (_firstActivated)
        {
            return;
        }
        _firstActivated = true;

        memoEdit1.Focus();
        memoEdit1.SelectionLength = 0;
        memoEdit1.SelectionStart = memoEdit1.Text.Length;
        memoEdit1.ScrollToCaret();
    }

    private void FrmSyncLog_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // the user's close only hides the log; its owner's close, an application exit or a shutdown closes it
        if (e.CloseReason == CloseReason.UserClosing)
        {
            // Cancelling keeps the form undisposed, so Instance goes on returning it with its
            // text.
            e.Cancel = true;
            Hide();
        }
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
        components = new Container();
        memoEdit1 = new MemoEdit();
        barManager1 = new BarManager(components);
        bar1 = new Bar();
        barButtonItem1 = new BarButtonItem();
        barDockControlTop = new BarDockControl();
        barDockControlBottom = new BarDockControl();
        barDockControlLeft = new BarDockControl();
        barDockControlRight = new BarDockControl();
        ((ISupportInitialize)memoEdit1.Properties).BeginInit();
        ((ISupportInitialize)barManager1).BeginInit();
        SuspendLayout();
        // 
        // memoEdit1
        // 
        memoEdit1.Dock = DockStyle.Fill;
        memoEdit1.Location = new Point(0, 29);
        memoEdit1.Name = "memoEdit1";
        memoEdit1.Properties.Appearance.BackColor = SystemColors.Window;
        memoEdit1.Properties.Appearance.Options.UseBackColor = true;
        memoEdit1.Properties.ReadOnly = true;
        memoEdit1.Properties.ScrollBars = ScrollBars.Both;
        memoEdit1.Properties.WordWrap = false;
        memoEdit1.Size = new Size(548, 316);
        memoEdit1.TabIndex = 0;
        // 
        // barManager1
        // 
        barManager1.Bars.AddRange(new Bar[] { bar1 });
        barManager1.DockControls.Add(barDockControlTop);
        barManager1.DockControls.Add(barDockControlBottom);
        barManager1.DockControls.Add(barDockControlLeft);
        barManager1.DockControls.Add(barDockControlRight);
        barManager1.Form = this;
        barManager1.Items.AddRange(new BarItem[] { barButtonItem1 });
        barManager1.MaxItemId = 1;
        // 
        // bar1
        // 
        bar1.BarName = "Tools";
        bar1.DockCol = 0;
        bar1.DockRow = 0;
        bar1.DockStyle = BarDockStyle.Top;
        bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItem1) });
        bar1.Text = "Tools";
        // 
        // barButtonItem1
        // 
        barButtonItem1.Caption = "Clear";
        barButtonItem1.Id = 0;
        barButtonItem1.Name = "barButtonItem1";
        // 
        // barDockControlTop
        // 
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = DockStyle.Top;
        barDockControlTop.Location = new Point(0, 0);
        barDockControlTop.Manager = barManager1;
        barDockControlTop.Size = new Size(548, 29);
        // 
        // barDockControlBottom
        // 
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = DockStyle.Bottom;
        barDockControlBottom.Location = new Point(0, 345);
        barDockControlBottom.Manager = barManager1;
        barDockControlBottom.Size = new Size(548, 0);
        // 
        // barDockControlLeft
        // 
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = DockStyle.Left;
        barDockControlLeft.Location = new Point(0, 29);
        barDockControlLeft.Manager = barManager1;
        barDockControlLeft.Size = new Size(0, 316);
        // 
        // barDockControlRight
        // 
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = DockStyle.Right;
        barDockControlRight.Location = new Point(548, 29);
        barDockControlRight.Manager = barManager1;
        barDockControlRight.Size = new Size(0, 316);
        // 
        // FrmSyncLog
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(548, 345);
        Controls.Add(memoEdit1);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Name = "FrmSyncLog";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "Sync Log";
        ((ISupportInitialize)memoEdit1.Properties).EndInit();
        ((ISupportInitialize)barManager1).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
