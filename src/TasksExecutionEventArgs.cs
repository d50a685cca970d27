using System;

namespace SytaVik
{
	public class TasksExecutionEventArgs : EventArgs
	{
		private	Task _task;
		private TaskState _taskState;
		public Task Task
		{
			get
			{
				return this._task;
			}
			set
			{
				this._task = value;
			}
		}
		public TaskState TaskState
		{
			get
			{
				return this._taskState;
			}
			set
			{
				this._taskState = value;
			}
		}
		public TasksExecutionEventArgs(Task task, TaskState taskState)
		{
			this.Task = task;
			this.TaskState = taskState;
		}
	}
}
