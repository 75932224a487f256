/*
 * Appends timestamped lines to editor.log in the application's startup folder through one private
 * writer that every public level method routes to. Each line holds the time to milliseconds, the
 * level, the current process id and the message. A fresh UTF-8 StreamWriter opened in append mode
 * on each call means no handle stays open between calls.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace editor.Data
{
  public static class LOG
  {
    private static void log(string a, LogMessageType b)
    {
      // The category nothing is passed because only the STATS branch prints it.
      log(a, b, StatisticRecordType.nothing);
    }

    private static void log(string a, LogMessageType b, StatisticRecordType c)
    {
      string path = Application.StartupPath + "\\editor.log";
      try
      {
        using (StreamWriter streamWriter = new StreamWriter(path, true, Encoding.UTF8))
        {
          switch (b)
          {
            case LogMessageType.STATS:
              // STATS lines add the StatisticRecordType name between # marks before the message.
              streamWriter.Write(string.Format("{0}\t[{1}]\t {5} - #{4}# {2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"), b, a, Environment.NewLine, c, Process.GetCurrentProcess().Id));
              break;
            default:
              streamWriter.Write(string.Format("{0}\t[{1}]\t {4} - {2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"), b, a, Environment.NewLine, Process.GetCurrentProcess().Id));
              break;
          }
        }
      }
      catch (Exception exception)
      {
        // Write failures are swallowed, so logging never interrupts the caller. Only when
        // MainWindow.IsTeldarix() returns true is the line shown and the exception rethrown.
        if (MainWindow.IsTeldarix())
        {
          MessageBox.Show(string.Format("{0}\t[{1}]\t {4} - {2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"), b, a, Environment.NewLine, Process.GetCurrentProcess().Id), "Máš tam chybu vole!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          throw exception;
        }
      }
    }

    public static void Info(string msg)
    {
      log(msg, LogMessageType.INFO);
    }

    public static void Warn(string msg)
    {
      log(msg, LogMessageType.WARN);
    }

    public static void Error(string msg)
    {
      log(msg, LogMessageType.ERROR);
    }

    public static void Debug(string msg)
    {
      log(msg, LogMessageType.DEBUG);
    }

    private static string FormatException(Exception a)
    {
      // A missing inner exception is written as NULL rather than leaving that field blank.
      return string.Format("ERR: {1} - INN: {2} - ST: {3}", Environment.NewLine, a.Message, a.InnerException == null ? "NULL" : a.InnerException.ToString(), a.StackTrace);
    }

    public static void Exception(Exception exc, string method)
    {
      log(string.Format("{0} - FNC: {1}", FormatException(exc), method), LogMessageType.FATAL);
    }

    public static void Exception(Exception exc, string method, string msg)
    {
      // Message, exception text and method go on separate lines, all logged at FATAL level.
      log(string.Format("Message: {0}{1}Exception: {2}{1}Method: {3}", msg, Environment.NewLine, FormatException(exc), method), LogMessageType.FATAL);
    }

    public static void Statistic(StatisticRecordType stats)
    {
      // Statistic entries carry no message text, so the category alone identifies them.
      log(string.Empty, LogMessageType.STATS, stats);
    }
  }
}
