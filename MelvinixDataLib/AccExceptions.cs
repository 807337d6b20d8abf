using System;

namespace MelvinixDataLib.Accounting
{
    /// <summary>
    /// A setup or input rule failed. The message is meant for the user and is shown unchanged.
    /// </summary>
    public class AccSetupException : Exception
    {
        public AccSetupException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// A posting rule failed (period not open, batch out of balance, unknown account, ...).
    /// The message is meant for the user and is shown unchanged.
    /// </summary>
    public class AccPostingException : Exception
    {
        public AccPostingException(string message)
            : base(message)
        {
        }
    }
}
