/*
 * Finds running Excel or Word processes by trying a list of process names in turn, then ends each
 * one found. The public KillExcelProcess and KillWordProcess methods get their list from
 * GetExcelProcess or GetWordProcess. They pass each process to a private overload, which asks the
 * process to close its main window and kills it only if that request cannot be sent. The Excel
 * path catches and ignores any exception, while the Word path lets exceptions reach the caller.
 */
using System;
using System.Diagnostics;

namespace IXDADEX
{
    /// <summary>
    /// 关闭EXCEL
    /// </summary>
   public class KillExcel
    {
        public KillExcel()
        { }
        /// <summary>
        /// KillExcel
        /// </summary>
        public void KillExcelProcess()
        {
            // Any exception from looking up or ending processes, such as access being denied, is
            // caught and discarded, so the caller never sees it.
            try
            {
                System.Diagnostics.Process[] proc = GetExcelProcess();
                foreach (Process p in proc)
                {
                    KillExcelProcess(p);
                }
            }
            catch (Exception)
            { }
        }

        public void KillWordProcess()
        {
            // Exceptions from the lookup or from ending a process are not caught here and
            // propagate to the caller.
            System.Diagnostics.Process[] proc = GetWordProcess();
            foreach (Process p in proc)
            {
                KillWordProcess(p);
            }
        }

        /// <summary>
        /// 关闭指定的Excel进程
        /// </summary>
        /// <param name="p"></param>
        private void KillExcelProcess(Process p)
        {
            if (p == null)
            {
                return;
            }
            // A process that has already exited is skipped. CloseMainWindow sends a close request
            // and returns false when there is no main window or the request cannot be sent, and
            // only then is the process killed. A true result does not wait for the process to
            // exit.
            if (!p.HasExited)
            {
                if (!p.CloseMainWindow())
                {
                    p.Kill();
                }
            }
        }

        private void KillWordProcess(Process p)
        {
            if (p == null)
            {
                return;
            }
            if (!p.HasExited)
            {
                if (!p.CloseMainWindow())
                {
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// 返回指定Excel进程
        /// </summary>
        /// <returns></returns>
        public Process[] GetExcelProcess()
        {
            // Each fallback name is queried only when every earlier lookup returned nothing, so
            // the first name that matches decides the result. An empty array comes back when no
            // name matches.
            Process[] proc = Process.GetProcessesByName("Excel");
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("EXCEL");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("EXCEL.EXE");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("excel");
            }
            return proc;
        }

        /// <summary>
        /// 返回指定Word线程
        /// </summary>
        /// <returns></returns>
        public Process[] GetWordProcess()
        {
            Process[] proc = Process.GetProcessesByName("Word");
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("WORD");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("WORD.EXE");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("word");
            }
            if (proc.Length == 0)
            {
                // The WINWORD names are tried only after all the Word variants above found
                // nothing.
                proc = Process.GetProcessesByName("WINWORD");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("WINWORD.EXE");
            }
            if (proc.Length == 0)
            {
                proc = Process.GetProcessesByName("winword.exe");
            }
            return proc;
        }
    }
}
