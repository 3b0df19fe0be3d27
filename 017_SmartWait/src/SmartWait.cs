using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using AlneNo.SmartBatch.Util;


namespace SmartWait
{
   class SmartWait
   {

      private const int MaxLogFileSize = 1024 * 1024 * 16;

      // 
      // Populate a string with info indicating the arguments for command line usage
      //
      private void Usage(string [] args)
      {
         string s = "usage: [path]SmartWait.exe WaitTime=<seconds> NoLog=true";

         // Write to the console and trace file in the same format
         Console.WriteLine(s);
         Console.WriteLine("Arguments:");
         MyTrace.WriteLineInfo("Arguments:");

         for (int x = 0; x < args.Length; x++)
         {
            Console.WriteLine(x + ". " + args[x]);
            MyTrace.WriteLineInfo(x + ". " + args[x]);
         }
         MyTrace.WriteLineInfo(s);
      }

      internal void Process(string[] args)
      {

         try
         {
            // Logging is off unless a "log=" argument parses as a boolean; a value
            // Convert.ToBoolean cannot read throws and lands in the catch below.
            bool enableLog = Convert.ToBoolean(ParameterParser.GetPostfixText("log=", args, "false"));

            // If tracing is enabled, lets set things up
            if (enableLog)
            {
               string exeFQPathName = System.Reflection.Assembly.GetEntryAssembly().Location;
               // The log folder is SmartWaitLogs beside the executable; everything up to and
               // including the last path separator is kept.
               string logDirectory = exeFQPathName.Substring(0, exeFQPathName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartWaitLogs\\";
               // This keeps only the file name after the last path separator, such as SmartWait.exe,
               // which becomes SmartWait.log below.
               string logFileName = exeFQPathName.Substring(exeFQPathName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, exeFQPathName.Length - exeFQPathName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
               // The configured value is passed as the listener's row limit although the default
               // is a byte size, 16 MB (16777216).
               int maxLogRows = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));

               MyTrace.SetDefaultListner
               (
                  logDirectory,
                  logFileName.Replace(".exe", ".log"),
                  maxLogRows,
                  "SmartWaitLogs"
               );

               string productName = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductName;
               string productVersion = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
               MyTrace.WriteLineInfo(productName + " - V" + productVersion + " started.");

            }

            // Determine the wait time in seconds
            string durationArgument = ParameterParser.GetPostfixText("waitTime=", args);
            if (durationArgument == null || durationArgument.Trim().Length == 0)
            {
               // Not a valid wait time
               if (enableLog)
                  MyTrace.WriteLineError("Invalid waitTime.  The value must be greater than 0.");
               Usage(args);
               return;
            }

            // A non-numeric or out-of-range value throws here and is reported by the catch, not by
            // Usage.
            int waitTime = Convert.ToInt32(durationArgument);

            // Not a valid wait time
            if (waitTime <= 0)
            {
               if (enableLog)
                  MyTrace.WriteLineError("Invalid waitTime.  The value must be greater than 0.");
               Usage(args);
               return;
            }

            if (enableLog)
               MyTrace.WriteLineInfo("Sleeping for (" + waitTime + ") ...");

            // waitTime is multiplied into milliseconds in int arithmetic, so values above 2147483
            // seconds overflow; 60 seconds becomes 60000 ms.
            Thread.Sleep(waitTime * 1000);

            if (enableLog)
               MyTrace.WriteLineInfo("Completed.");

         }
         catch (Exception e)
         {
            // Any failure is written to the trace and swallowed, so the process still exits
            // normally.
            MyTrace.WriteLineErrorEx(e.Message, e);
         }



      }

      [STAThread]
      static void Main(string [] args)
      {
         SmartWait sw = new SmartWait();
         sw.Process(args);
      }

   }
}
