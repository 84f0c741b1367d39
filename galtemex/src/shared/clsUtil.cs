using System;

namespace shared
{
    public class clsUtil
    {
        /// <summary>
        /// A new random id of 32 lower-case hex digits on every call.
        /// </summary>
        public string uniqid()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
