using System.Collections.Generic;
using System.Threading;

namespace SytaVik
{
	public class Performer
	{
		private Queue<Task> _tasks;
		private bool _isExecuting;
		private MainForm _mainForm;
		public MainForm MainForm
		{
			get
			{
				return this._mainForm;
			}
			set
			{
				this._mainForm = value;
			}
		}
		public event System.EventHandler<TasksExecutionEventArgs> TasksExecutionStateChanged;
		public void AddTask(Task task)
		{
			IEActionPreStartRequest.Instance.Reset();
			FFActionPreStartRequest.Instance.Reset();
			GHActionPreStartRequest.Instance.Reset();
			SimpleActionPreStartRequest.Instance.Reset();
			SkypeActionPreStartRequest.Instance.Reset();
			if (task.Actions != null && task.Actions.Count > 0)
			{
				this._tasks.Enqueue(task);
				this.RunCleaning();
			}
		}
		private void RunCleaning()
		{
			if (!this._isExecuting)
			{
				this._isExecuting = true;
				new Thread(this.MainExecutionLoop)
				{
					IsBackground = true,
					Priority = System.Threading.ThreadPriority.Normal
				}.Start();
			}
		}
		public Performer()
		{
			this._tasks = new Queue<Task>();
		}
		private void MainExecutionLoop()
		{
			while (this._tasks.Count > 0)
			{
				Task task = this._tasks.Dequeue();
				System.EventHandler<TasksExecutionEventArgs> stateChanged = this.TasksExecutionStateChanged;
				if (stateChanged != null)
				{
					stateChanged(this, new TasksExecutionEventArgs(task, TaskState.STARTED));
				}
				try
				{
					foreach (ActionBase current in task.Actions)
					{
						if (current.RequestActionReady())
						{
							current.Task.LastExecutionDate = System.DateTime.Now;
							current.Execute();
						}
					}
				}
				finally
				{
					this._isExecuting = false;
					task.IsExecuting = false;
					if (CommonUtils.IsCycleExecution(task))
					{
						task.ActivationDate = System.DateTime.Now;
					}
					else
					{
						task.IsActive = false;
					}
					StatisticUtils.IncrementCurrentDayTasksStatistic();
					if (SkypeActionPreStartRequest.Instance.SkypeClosedFlag)
					{
						CommonUtils.OpenSkype();
					}
					if (stateChanged != null)
					{
						stateChanged(this, new TasksExecutionEventArgs(task, TaskState.FINISHED));
					}
				}
			}
		}
	}
}
