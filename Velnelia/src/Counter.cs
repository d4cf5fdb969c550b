using System;

namespace Velnelia
{
    /// <summary>
    /// Representation of countdown timer.
    /// </summary>
    public class Counter
    {
        #region Fields

        /// <summary>
        /// Max of Counter.
        /// </summary>
        private readonly int maxCount;

        /// <summary>
        /// Current of Count.
        /// </summary>
        private int count;

        /// <summary>
        /// Interval of Update.
        /// </summary>
        private int interval;

        /// <summary>
        /// Updates since the last increment.
        /// </summary>
        private int elapsedUpdates;

        /// <summary>
        /// Loop.
        /// </summary>
        /// <remarks>
        /// value='true', Loop.
        /// value='false' one round.
        /// </remarks>
        private bool loop = true;

        /// <summary>
        /// Enabled Counter Function.
        /// </summary>
        private bool enabled = true;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Make and Set Current of Count.
        /// </summary>
        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                // Only the upper bound is checked; a negative value is accepted, and Increment
                // then counts it up by one per interval towards MaxCount.
                if (maxCount < value)
                {
                    throw new ArgumentOutOfRangeException("value greater than MaxCount.");
                }
                count = value;
                // Setting Count restarts the interval, so the next increment comes a full Interval
                // of updates later.
                ClearElapsedUpdates();
            }
        }

        /// <summary>
        /// Get of Timer MaxCount.
        /// </summary>
        public int MaxCount
        {
            get
            {
                return maxCount;
            }
        }

        /// <summary>
        /// Get and Set of Timer Interval.
        /// </summary>
        public int Interval
        {
            get
            {
                return interval;
            }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("value less than 1.");
                }
                interval = value;
            }
        }

        /// <summary>
        /// Get And Set of Timer Loop.
        /// </summary>
        public bool Loop
        {
            get
            {
                return loop;
            }
            set
            {
                loop = value;
            }
        }

        /// <summary>
        /// Get and Set of Timer Enabled.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                // Stopped is raised on every set to false, even when already disabled, so Stop
                // twice raises it twice.
                if (enabled == false)
                {
                    OnStopped(new CounterStopEventArgs());
                }
            }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Stop.
        /// </summary>
        public event EventHandler<CounterStopEventArgs> Stopped;

        #endregion Events

        #region Methods

        /// <summary>
        /// Stop.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnStopped(CounterStopEventArgs e)
        {
            // A null check on the field itself; a handler removed on another thread between the
            // check and the call can still race.
            if (Stopped != null)
            {
                Stopped(this, e);
            }
        }

        #endregion Methods

        #region Constructor

        public Counter()
            : this(int.MaxValue, 1, true)
        {
        }

        /// <param name="maxCount">
        /// MaxCount of Timer.
        /// </param>
        public Counter(int maxCount)
            : this(maxCount, 1, true)
        {
        }

        /// <param name="maxCount">
        /// MaxCount of Timer.
        /// </param>
        /// <param name="interval">
        /// Interval of Update.
        /// </param>
        public Counter(int maxCount, int interval)
            : this(maxCount, interval, true)
        {
        }

        /// <param name="maxCount">
        /// MaxCount of Timer.
        /// </param>
        /// <param name="interval">
        /// Interval of Update.
        /// </param>
        /// <param name="loop">
        /// Loop or OneRound.
        /// </param>
        public Counter(int maxCount, int interval, bool loop)
        {
            // MaxCount is fixed here and never changes, so Count always stays at or below it
            // through the setter.
            if (maxCount < 1)
            {
                throw new ArgumentOutOfRangeException("maxCount less than 1.");
            }
            if (interval < 1)
            {
                throw new ArgumentOutOfRangeException("interval less than 1.");
            }
            this.maxCount = maxCount;
            this.interval = interval;
            this.loop = loop;
        }

        #endregion Constructor

        #region Update

        /// <summary>
        /// Update.
        /// </summary>
        /// <remarks>
        /// Only enabled.
        /// </remarks>
        public void Update()
        {
            if (enabled == true)
            {
                DoUpdate();
            }
        }

        #region Implement

        /// <summary>
        /// Implement of Update.
        /// </summary>
        /// <remarks>
        /// Update should not be called directly.
        /// </remarks>
        protected virtual void DoUpdate()
        {
            // With interval 3, the count goes up on the 3rd, 6th and 9th enabled Update call;
            // disabled calls are not counted.
            ++elapsedUpdates;
            if (interval <= elapsedUpdates)
            {
                // Count is advanced before elapsedUpdates is cleared; when Increment restarts, the
                // Count setter has cleared it already and clearing again is harmless.
                Increment();
                ClearElapsedUpdates();
            }
        }

        #endregion Implement

        #endregion Update

        #region Control Timer

        #region Increment

        /// <summary>
        /// Increment of Count.
        /// </summary>
        private void Increment()
        {
            // The count stays at MaxCount for one full interval before wrapping or stopping: with
            // maxCount 2 and interval 1, counts run 1, 2, then 0 on the third step.
            if (maxCount <= count)
            {
                // Looping back to zero goes through ReStart, which sets Enabled to true; that
                // setter raises no event, so Stopped fires only in one-round mode.
                if (loop == true)
                {
                    // Loop.
                    ReStart();
                }
                else
                {
                    // OneRound.
                    Stop();
                }
            }
            else
            {
                count += 1;
            }
        }

        #region ReSet

        /// <summary>
        /// ReSet.
        /// </summary>
        private void ClearElapsedUpdates()
        {
            elapsedUpdates = 0;
        }

        #endregion ReSet

        #endregion Increment

        #region ReStart

        /// <summary>
        /// ReStart.
        /// </summary>
        public void ReStart()
        {
            // Reset comes first so a Stopped handler is never involved; Resume only enables and
            // raises nothing.
            ReSet();
            Resume();
        }

        #endregion ReStart

        #region ReSet

        /// <summary>
        /// ReSet.
        /// </summary>
        public void ReSet()
        {
            // Goes through the Count setter, so the interval progress is cleared too.
            Count = 0;
        }

        #endregion ReSet

        #region IsMaxCount

        /// <summary>
        /// If Count is MaxCount.
        /// </summary>
        /// <returns>
        /// If Count is MaxCount, True.
        /// </returns>
        public bool IsMaxCount()
        {
            // True from the step that reaches MaxCount until the next step wraps or stops.
            return (count == maxCount);
        }

        #endregion IsMaxCount

        #region Resume

        /// <summary>
        /// Resume Counter.
        /// </summary>
        public void Resume()
        {
            Enabled = true;
        }

        #endregion Resume

        #region Stop

        /// <summary>
        /// Stop Counter.
        /// </summary>
        public void Stop()
        {
            Enabled = false;
        }

        #endregion Stop

        #endregion Control Timer
    }
}
