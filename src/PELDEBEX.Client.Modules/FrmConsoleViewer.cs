using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Modules
{
    /// <summary>
    /// The console viewer: the lines the program has logged since the viewer was first opened, and those it logs
    /// while the viewer is open.
    /// </summary>
    [Module(ModuleName.ConsoleViewer)]
    public class FrmConsoleViewer : RecordWindow
    {
        private const int MaxLines = 1000;

        private static readonly List<string> Lines = new List<string>();
        private static bool _listening;

        private readonly MemoEdit _text = new MemoEdit { Dock = DockStyle.Fill };

        public FrmConsoleViewer()
        {
            lock (Lines)
            {
                if (!_listening)
                {
                    AppLogger.AddProvider(new LineProvider());
                    _listening = true;
                    AppLogger.CreateLogger(typeof(FrmConsoleViewer)).LogInformation("The console viewer shows what the program logs from now on.");
                }
            }
            _text.Properties.ReadOnly = true;
            Controls.Add(_text);
            _text.BringToFront();
            LineLogged += OnLineLogged;
        }

        private static event Action LineLogged;

        protected override void LoadRecords()
        {
            lock (Lines)
            {
                _text.EditValue = string.Join(Environment.NewLine, Lines);
            }
            _text.SelectionStart = _text.Text.Length;
            _text.ScrollToCaret();
        }

        protected override void DisposeModule()
        {
            LineLogged -= OnLineLogged;
        }

        private void OnLineLogged()
        {
            if (IsHandleCreated && !IsDisposed)
            {
                try
                {
                    BeginInvoke(new Action(LoadRecords));
                }
                catch (InvalidOperationException)
                {
                    // the window closed after the check: nothing is left to show the line in
                }
            }
        }

        private sealed class LineProvider : ILoggerProvider
        {
            public ILogger CreateLogger(string categoryName)
            {
                return new LineLogger(categoryName);
            }

            public void Dispose()
            {
            }
        }

        private sealed class LineLogger : ILogger
        {
            private readonly string _category;

            public LineLogger(string category)
            {
                _category = category;
            }

            public IDisposable BeginScope<TState>(TState state)
            {
                return null;
            }

            public bool IsEnabled(LogLevel logLevel)
            {
                return logLevel != LogLevel.None;
            }

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                string line = $"{DateTime.Now:T} {logLevel}: {_category}: {formatter(state, exception)}" + (exception == null ? string.Empty : Environment.NewLine + exception);
                lock (Lines)
                {
                    Lines.Add(line);
                    if (Lines.Count > MaxLines)
                    {
                        Lines.RemoveAt(0);
                    }
                }
                LineLogged?.Invoke();
            }
        }
    }
}
