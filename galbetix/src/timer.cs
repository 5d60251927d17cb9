using System;

namespace galbetix
{
    /// <summary>
    /// Timeout watch: Start() marks the moment, IsTimeout() is true once the interval has passed.
    /// </summary>
    class timer
    {
        private readonly int interval_ms;
        private DateTime start_time = DateTime.Now;

        public timer(int interval_ms)
        {
            this.interval_ms = interval_ms;
        }

        public void Start()
        {
            start_time = DateTime.Now;
        }

        public bool IsTimeout()
        {
            return (DateTime.Now - start_time).TotalMilliseconds >= interval_ms;
        }
    }
}
