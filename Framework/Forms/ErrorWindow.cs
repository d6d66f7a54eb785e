/*
 * Shows an exception's type, message, source and stack trace in read-only boxes under a bold
 * title, with an OK button that closes the dialog. The parameterless constructor lays out the
 * controls. The Exception overload fills them and, for a positive close time, arms a timer that
 * Dispose later releases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 오류 표시 창 (제목, 오류코드, 메시지, 소스). 닫힘 시간이 0 보다 크면 그 초 뒤에 저절로 닫힌다.
    /// </summary>
    public class ErrorWindow : Form
    {
        public Label lblTitle = new Label();
        public TextBox txtErrorCode = new TextBox();
        public TextBox txtMessage = new TextBox();
        public TextBox txtSource = new TextBox();
        private Button btnOK = new Button();
        /// <summary>
        /// Created only when a positive close time is given; otherwise it stays null.
        /// </summary>
        private Timer closeTimer;

        public ErrorWindow()
        {
            Text = "Error";
            ClientSize = new Size(520, 360);
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 30;
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            txtErrorCode.Dock = DockStyle.Top;
            txtErrorCode.ReadOnly = true;
            txtMessage.Dock = DockStyle.Top;
            txtMessage.Height = 120;
            txtSource.Dock = DockStyle.Fill;
            foreach (TextBox txt in new[] { txtMessage, txtSource })
            {
                txt.Multiline = true;
                txt.ReadOnly = true;
                txt.ScrollBars = ScrollBars.Vertical;
            }
            btnOK.Text = "확인";
            btnOK.Dock = DockStyle.Bottom;
            // Because DialogResult is set, clicking OK closes a form shown with ShowDialog and
            // returns OK.
            btnOK.DialogResult = DialogResult.OK;
            AcceptButton = btnOK;
            // Docking is applied from the end of the collection. btnOK takes the bottom, then
            // lblTitle, txtErrorCode and txtMessage stack down from the top, and txtSource, first
            // in the list, fills whatever space remains.
            Controls.AddRange(new Control[] { txtSource, txtMessage, txtErrorCode, lblTitle, btnOK });
        }

        public ErrorWindow(Exception _ex, int _intCloseTime) : this()
        {
            lblTitle.Text = "Application Error";
            txtErrorCode.Text = _ex.GetType().FullName;
            txtMessage.Text = _ex.Message;
            txtSource.Text = _ex.Source + Environment.NewLine + _ex.StackTrace;
            if (_intCloseTime > 0)
            {
                closeTimer = new Timer();
                // Converts seconds to milliseconds: 5 gives 5000.
                closeTimer.Interval = _intCloseTime * 1000;
                closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
                // The countdown starts when the window is first shown, not when it is constructed.
                Shown += (s, e) => closeTimer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && closeTimer != null) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
