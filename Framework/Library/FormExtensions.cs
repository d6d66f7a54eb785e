using System;
using System.Threading;
using System.Windows.Forms;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 폼 실행 확장 (newThread 가 true 면 별도 UI 스레드에서 메시지 루프를 돌린다)
    /// </summary>
    public static class FormExtensions
    {
        /// <summary>
        /// 다른 컨트롤(탭)에 넣을 수 있도록 자식 폼으로 띄운다.
        /// </summary>
        public static void RunInNewThread(this Form form, bool newThread)
        {
            if (newThread)
            {
                StartThread(() => Application.Run(form));
                return;
            }
            form.TopLevel = false;
            form.Visible = true;
        }

        public static void RunInNewThreadToShow(this Form form, bool newThread)
        {
            if (newThread) StartThread(() => Application.Run(form));
            else form.Show();
        }

        public static void RunInNewThreadToShowDailog(this Form form, bool newThread)
        {
            if (newThread) StartThread(() => form.ShowDialog());
            else form.ShowDialog();
        }

        private static void StartThread(ThreadStart start)
        {
            Thread thread = new Thread(start);
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
