/*
 * Queues log write, read and delete requests and runs them in order on a background task, pausing
 * 100 ms after each. LogAddQueue adds an item under a lock on the list, then calls
 * LoggingTaskTick. LoggingTaskTick starts a worker only while logTask is null. The worker calls
 * each head item's access method and then removes it, and its finally block clears logTask and
 * restarts if items remain. Results reach callers through the LogEventArgs passed to their
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenlaRex.PCL
{
	public class Logging
	{
		/// <summary>
		/// Non-null while a worker runs. It is cleared under the list lock in the finally block, so
		/// a later add can start a new worker.
		/// </summary>
		private Task logTask = null;
		private List<LogQueue> logQueue = new List<LogQueue>();

		public void LogAddQueue(string access, string line, EventHandler<LogEventArgs> action)
		{
			// Added before the tick so that a worker already running picks the item up in its
			// loop. The lock keeps the list and the worker's task in step with the worker.
			lock (logQueue)
			{
				logQueue.Add(new LogQueue(access, line, action));
				LoggingTaskTick();
			}
		}

		public void LoggingTaskTick()
		{
			if (logTask != null)
			{
				// 既に実行しているタスクがあれば次のタイミングをまつ
				return;
			}
			logTask = Task.Run(async () =>
			   {
				   try
				   {
					   // ログを上から実行
					   while (logQueue.Count > 0)
					   {
						   var logItem = logQueue[0];
						   // アクセス関数の呼び出し
						   logItem.AccessFunc(logItem.Line, logItem.DidAction);
						   // 0.1s遅延
						   await Task.Delay(100);
						   // 終わったら削除
						   lock (logQueue)
						   {
							   logQueue.RemoveAt(0);
						   }
					   }
				   }
				   catch (Exception)
				   {
					   // 例外となる場合はそのまま正常実行できない
					   // そのまま消してタスクを次のタイミングに回す
					   lock (logQueue)
					   {
						   // The failing item is still at index 0 because removal follows the
						   // call, so it is dropped here and the finally block resumes the rest.
						   logQueue.RemoveAt(0);
					   }
				   }
				   finally
				   {
					   lock (logQueue)
					   {
						   logTask = null;
						   // ループが空を見た後に足されたものは、ここで次のタスクに回す
						   if (logQueue.Count > 0)
						   {
							   LoggingTaskTick();
						   }
					   }
				   }
			   });
		}

		public class LogEventArgs : EventArgs
		{
			public string Path;
			public string Data;
			public LogEventArgs(string path, string data)
			{
				Path = path;
				Data = data;
			}
		}

		public delegate void LogFileAccess(string line, EventHandler<LogEventArgs> action);

		private class LogQueue
		{
			public LogFileAccess AccessFunc;
			public EventHandler<LogEventArgs> DidAction;
			public string Line;
			public LogQueue(string accessType, string line, EventHandler<LogEventArgs> action)
			{
				// Any other access string leaves AccessFunc null, so the worker's call throws and
				// the catch drops that item.
				if (accessType == "write")
				{
					AccessFunc = Logging.LogWrite;
				}
				if (accessType == "read")
				{
					AccessFunc = Logging.LogRead;
				}
				if (accessType == "delete")
				{
					AccessFunc = Logging.LogDelete;
				}
				Line = line;
				DidAction = action;
			}
		}
		public static void LogWrite(string line, EventHandler<LogEventArgs> action)
		{
			string path = Utility.WriteLog(line);
			UnbackupSetting.Instance().AddPath(path);
			UnbackupSetting.Instance().SetUnbackup();
			if (action != null)
			{
				action(null, new LogEventArgs(path, null));
			}
			return;
		}
		public static void LogRead(string line, EventHandler<LogEventArgs> action)
		{
			var logFile = Utility.ReadLog();
			if (action != null)
			{
				// ReadLog's result is read as path at index 0 and data at index 1; a null result
				// gives both as null.
				action(null, new LogEventArgs(logFile != null ? logFile[0] : null, logFile != null ? logFile[1] : null));
			}
		}
		public static void LogDelete(string line, EventHandler<LogEventArgs> action)
		{
			string path = Utility.DeleteLog();
			if (action != null)
			{
				action(null, new LogEventArgs(path, null));
			}
		}
	}
}
