/*
 * Declares the callback signatures for log lines, the progress-bar marquee toggle, snapshot image
 * updates and snapshot or stream URI refreshes.
 */
namespace ONVIFConfigurationTool
{
	public delegate void LogEventHandler(string logmsg, bool isLineLog);
	public delegate void ProgressBarUpdateMarqueeEventHandler(bool isMarquee);
	public delegate void SnapShotImageUpdatedEventHandler(string imageLocation);
	public delegate void UpdateSnapshotAndStreamURIEventHandler();
	public delegate void UpdateSnapshotAndStreamURIEventHandlerT();
}
