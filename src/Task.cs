using System;
using System.Collections.Generic;

namespace SytaVik
{
	[Serializable]
	public class Task
	{
		[NonSerialized]
		private bool _isExec;
		private string _name;
        private List<ActionBase> _actions;
        private ScheduleMode _scheduleMode;
        private PeriodMode _periodMode;
        private List<DayOfWeek> _weekDays;
        private int _hValueAfter;
        private int _mValueAfter;
        private int _hValueExact;
        private int _mValueExact;
        private int _hValueInterval;
        private int _mValueInterval;
        private int _warningSeconds;
        private bool _warnVisib;
        private bool _baloonNotif;
        private bool _isWarningAlreadyOpened;
        private bool _isWarningAbortPending;
        private bool _isActive;
        private OrganizerInfo _organizerInfo;
        private WipeInfo _wipeInfo;
        private DateTime _activationDate;
        private TaskExecutionStep _executionStep;
        private DateTime? _lastExec;
        private DateTime? _nextExec;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        public List<ActionBase> Actions
        {
            get
            {
                return this._actions;
            }
            set
            {
                this._actions = value;
            }
        }
        public ScheduleMode ScheduleMode
        {
            get
            {
                return this._scheduleMode;
            }
            set
            {
                this._scheduleMode = value;
            }
        }
        public PeriodMode PeriodMode
        {
            get
            {
                return this._periodMode;
            }
            set
            {
                this._periodMode = value;
            }
        }
        public List<DayOfWeek> WeekDays
        {
            get
            {
                return this._weekDays;
            }
            set
            {
                this._weekDays = value;
            }
        }
        public int HValueAfter
        {
            get
            {
                return this._hValueAfter;
            }
            set
            {
                this._hValueAfter = value;
            }
        }
        public int MValueAfter
        {
            get
            {
                return this._mValueAfter;
            }
            set
            {
                this._mValueAfter = value;
            }
        }
        public int HValueExact
        {
            get
            {
                return this._hValueExact;
            }
            set
            {
                this._hValueExact = value;
            }
        }
        public int MValueExact
        {
            get
            {
                return this._mValueExact;
            }
            set
            {
                this._mValueExact = value;
            }
        }
        public int HValueInterval
        {
            get
            {
                return this._hValueInterval;
            }
            set
            {
                this._hValueInterval = value;
            }
        }
        public int MValueInterval
        {
            get
            {
                return this._mValueInterval;
            }
            set
            {
                this._mValueInterval = value;
            }
        }
        public int WarningSecondsAmount
        {
            get
            {
                return this._warningSeconds;
            }
            set
            {
                this._warningSeconds = value;
            }
        }
        public bool WarningVisibilityFlag
        {
            get
            {
                return this._warnVisib;
            }
            set
            {
                this._warnVisib = value;
            }
        }
        public bool BaloonNotificationFlag
        {
            get
            {
                return this._baloonNotif;
            }
            set
            {
                this._baloonNotif = value;
            }
        }
        public bool IsWarningAlreadyHasBeenOpened
        {
            get
            {
                return this._isWarningAlreadyOpened;
            }
            set
            {
                this._isWarningAlreadyOpened = value;
            }
        }
        public bool IsWarningAbortPending
        {
            get
            {
                return this._isWarningAbortPending;
            }
            set
            {
                this._isWarningAbortPending = value;
            }
        }
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                this._isActive = value;
            }
        }
        public bool IsExecuting
        {
            get
            {
                return this._isExec;
            }
            set
            {
                this._isExec = value;
            }
        }
        public OrganizerInfo OrganizerInfo
        {
            get
            {
                return this._organizerInfo;
            }
            set
            {
                this._organizerInfo = value;
            }
        }
        public WipeInfo WipeInfo
        {
            get
            {
                return this._wipeInfo;
            }
            set
            {
                this._wipeInfo = value;
            }
        }
        public DateTime ActivationDate
        {
            get
            {
                return this._activationDate;
            }
            set
            {
                this._activationDate = value;
            }
        }
        public TaskExecutionStep TaskExecutionStep
        {
            get
            {
                return this._executionStep;
            }
            set
            {
                this._executionStep = value;
            }
        }
        public DateTime? LastExecutionDate
        {
            get
            {
                return this._lastExec;
            }
            set
            {
                this._lastExec = value;
            }
        }
        public DateTime? NextExecutionDate
        {
            get
            {
                return this._nextExec;
            }
            set
            {
                this._nextExec = value;
            }
        }
		public Task()
		{
		}
	}
}
