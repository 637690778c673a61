using System.Windows;
using System.Windows.Controls;

/// <summary>
/// The main window (minimal: only what the checksum scan uses): the scan's progress bar and label.
/// </summary>
internal class xm : Window
{
	private readonly ProgressBar scanProgress = new ProgressBar();

	private readonly Label scanLabel = new Label();

	internal ProgressBar __n15f9f2a22d0cf57e622fca39()
	{
		return scanProgress;
	}

	internal Label __n5ac92d119df15e315ef70a5f()
	{
		return scanLabel;
	}
}
