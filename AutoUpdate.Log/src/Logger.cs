/*
 * Wraps log4net in one shared Logger instance that sets up log4net from an XML file in the current
 * working directory and passes messages on at five levels. GetInstance creates that instance on
 * first call under a static lock, takes the file name from the "Logger" app setting, and calls
 * ConfigureAndWatch so later edits to the file reload the settings. Overloads that take a Type or
 * a logger name replace the shared ILog before writing, so later calls without a type keep using
 * that logger. Every level method writes only when its level is enabled.
 */
using System;
using log4net;
using System.IO;
using System.Configuration;
using System.Reflection;
using log4net.Config;

namespace AutoUpdate.Log
{
   public  class Logger
    {
       /// <summary>
       /// Static lock taken only by the parameterless GetInstance, so just one thread can create
       /// _logClass.
       /// </summary>
       private static readonly object padlock = new object();

      /// <summary>
      /// The one shared instance; it stays null until the first GetInstance call.
      /// </summary>
      private static Logger _logClass ;
       private ILog _log { get; set; }
       public  ILog Log
       {
           get
           {
               // This property locks on the instance, but the level methods read and assign the
               // _log field directly.
               lock (this)
               {
                   return _log;
               }
           }
           set
           {
               lock (this)
               {
                   _log = value;
               }
           }
       }
       /// <summary>
       /// Private, so instances come only from GetInstance.
       /// </summary>
       private Logger()
       {
          

       }
       public static Logger GetInstance()
       {
           lock (padlock)
           {
               if (_logClass == null)
               {
                   string s = "";
                   // Example: with the setting "app.config.xml" and working directory C:\run, the
                   // path is C:\run\app.config.xml; a missing or empty setting gives
                   // C:\run\log.config.
                   if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["Logger"]))
                   {
                       s = Environment.CurrentDirectory + "\\log.config";

                   }
                   else
                   {
                       s = Environment.CurrentDirectory + "\\" + ConfigurationManager.AppSettings["Logger"];

                   }
                   // Runs only on first creation, so later calls never reconfigure or change the
                   // watched file.
                   XmlConfigurator.ConfigureAndWatch(new FileInfo(s));
                   _logClass = new Logger();
                   // The default logger is named after the type declaring GetInstance, which is
                   // Logger itself.
                   _logClass.Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
               }
               return _logClass;
           }
       }
       /// <summary>
       /// Makes sure the instance exists, then swaps the shared ILog for one named after t, which
       /// changes the logger for every caller of the instance.
       /// </summary>
       public static Logger GetInstance(Type t)
       {
           GetInstance();
           _logClass.Log = LogManager.GetLogger(t);
           return _logClass;
       }
       #region FATAL
       public void Fatal(string message)
       {
           if (_log.IsFatalEnabled)
               _log.Fatal(message);
       }
       /// <summary>
       /// Reassigns the shared _log, so later Fatal(message) calls also log under t.
       /// </summary>
       public void Fatal(Type t, string message)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsFatalEnabled)
               _log.Fatal(message);

       }
       public void Fatal(Type t, string message, Exception ex)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsFatalEnabled)
               _log.Fatal(message, ex);

       }
       public void Fatal(string message, Exception ex)
       {
           if (_log.IsFatalEnabled)
               _log.Fatal(message, ex);
       }
       /// <summary>
       /// Only Fatal has an overload that picks the logger by name instead of by type.
       /// </summary>
       public void Fatal(string logName, string message)
       {
           _log = LogManager.GetLogger(logName);
           if (_log.IsFatalEnabled)
               _log.Fatal(message);
       }
       #endregion


       #region Error

       public void Error(string message)
       {
           if (_log.IsErrorEnabled)
               _log.Error(message);
       }
       /// <summary>
       /// Like the Fatal overloads, this leaves _log pointing at t's logger after it returns.
       /// </summary>
       public void Error(Type t, string message)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsErrorEnabled)
               _log.Error(message);

       }
       public void Error(Type t, string message, Exception ex)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsErrorEnabled)
               _log.Error(message, ex);

       }
       public void Error(string message, Exception ex)
       {
           if (_log.IsErrorEnabled)
               _log.Error(message,ex);
       }
       #endregion

       #region Warn

       /// <summary>
       /// Writes three separate warn entries: a starred banner line, the message, and a closing row
       /// of stars.
       /// </summary>
       public void Warn(string message)
       {
           if (_log.IsWarnEnabled)
           {
               _log.Warn("***********************程序错误***********************");
              _log.Warn(message);
              _log.Warn("*******************************************************");
           }

       }
       public void Warn(Type t, string message)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsWarnEnabled)
           {
               _log.Warn("***********************程序错误***********************");
               _log.Warn(message);
               _log.Warn("*******************************************************");
           }
       }
       public void Warn(Type t, string message, Exception ex)
       {
           // Only this overload holds the instance lock while it swaps the logger and writes,
           // which keeps the three entries under the chosen logger.
           lock (this)
           {
               _log = LogManager.GetLogger(t);
               if (_log.IsWarnEnabled)
               {
                   _log.Warn("***********************程序错误***********************");
                   _log.Warn(message, ex);
                   _log.Warn("*******************************************************");
               }
           }
       }
       public void Warn(string message, Exception ex)
       {
           if (_log.IsWarnEnabled)
           {
               _log.Warn("***********************程序错误***********************");
            _log.Warn(message,ex );
            _log.Warn("*******************************************************");
           }
       }

       #endregion


       #region Info
       public void Info(string message)
       {
           if (_log.IsInfoEnabled)
               _log.Info(message);
       }
       /// <summary>
       /// Switches the shared logger to t before checking IsInfoEnabled, so t's configured level
       /// decides whether anything is written.
       /// </summary>
       public void Info(Type t, string message)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsInfoEnabled)
               _log.Info(message);

           
       } 
       public void Info(Type t, string message, Exception ex)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsInfoEnabled)
               _log.Info(message,ex);


       }

       public void Info(string message, Exception ex)
       {
           if (_log.IsInfoEnabled)
               _log.Info(message, ex);
       }
       #endregion

       #region Debug
       public void Debug(string message)
       {
           if (_log.IsDebugEnabled)
               _log.Debug(message);
       }
       /// <summary>
       /// Debug output appears only when the logger for t is set to DEBUG level in the watched
       /// config file.
       /// </summary>
       public void Debug(Type t, string message)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsDebugEnabled)
               _log.Debug(message);


       }
       public void Debug(Type t, string message, Exception ex)
       {
           _log = LogManager.GetLogger(t);
           if (_log.IsDebugEnabled)
               _log.Debug(message,ex);

  
       }
       public void Debug(string message, Exception ex)
       {
           if (_log.IsDebugEnabled)
               _log.Debug(message,ex);
       }
       #endregion
    }
}
