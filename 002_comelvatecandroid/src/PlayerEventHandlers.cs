/*
 * Seven delegate types with the same signature as EventHandler, taking a sender and EventArgs;
 * only their names distinguish them.
 */
using System;

namespace com.elvatec.android
{
    public delegate void BufferingEventHandler(object sender, EventArgs e);

    public delegate void CoverReloadedEventHandler(object sender, EventArgs e);

    public delegate void PausedEventHandler(object sender, EventArgs e);

    public delegate void PlayingEventHandler(object sender, EventArgs e);

    public delegate void SeekEventHandler(object sender, EventArgs e);

    public delegate void StatusChangedEventHandler(object sender, EventArgs e);

    public delegate void StoppedEventHandler(object sender, EventArgs e);
}
