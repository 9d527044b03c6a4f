/*
 * Wraps one value so each get and set runs under a private lock; a read followed by a write takes
 * the lock twice, so the pair isn't atomic.
 */
namespace CalvaRo.ThreadSafeTypes
{
    public class ThreadSafeType<T>
    {
        private readonly object mLockObj;
        private T mValue;
        public ThreadSafeType(T value)
        {
            mLockObj = new object();
            mValue = value;
        }

        public T Value
        {
            get
            {
                lock (mLockObj)
                {
                    return mValue;
                }
            }

            set
            {
                lock (mLockObj)
                {
                    mValue = value;
                }
            }
        }
    }
}
