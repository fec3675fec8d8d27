/*
 * Queues callbacks onto the system thread pool and keeps a lock-guarded count of outstanding jobs,
 * which only falls when each job calls NotifyComplete once.
 */
using System.Threading;

namespace OR.Core
{
	public static class ThreadPool
	{
		private static readonly object _lockObj = new object();
		/// <summary>
		/// Jobs queued but not yet reported complete; read and written only under _lockObj.
		/// </summary>
		private static volatile int _jobCount = 0;

		public static void AddJob(WaitCallback callback, object o)
		{
			lock (_lockObj)
			{
				System.Threading.ThreadPool.UnsafeQueueUserWorkItem(callback, o);
				_jobCount++;
			}
		}

		public static int RemainingJobs
		{
			get
			{
				lock (_lockObj)
				{
					return _jobCount;
				}
			}
		}

		public static void NotifyComplete()
		{
			lock (_lockObj)
			{
				_jobCount--;
			}
		}
	}
}
