/*
 * Declares a delegate type matching the standard event-handler signature of a sender plus
 * EventArgs.
 */
using System;

namespace Bridebex.RunTimePlatform
{
    public delegate void CancelledEventDelegate(object sender, EventArgs e);
}
