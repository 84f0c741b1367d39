using System;
using System.Diagnostics;
using System.Threading;

namespace StopApp
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {

                Process[] processlist = Process.GetProcesses();
                string strProcess;
                string strMid;

                foreach (Process theprocess in processlist)
                {
                    strProcess = theprocess.ProcessName;
                    strMid = "";
                    if (strProcess.Length >= 8)
                    { 
                        strMid = strProcess.ToLower().Substring(0, 8);
                    }

                    if (strMid == "velnevia")
                    {
                        theprocess.Kill();
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Unable to Stop Application");
            }        
        }
    }
}
