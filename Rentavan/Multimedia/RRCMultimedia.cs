/*
 * A timer mode, one-shot or periodic, and a struct holding minimum and maximum timer periods.
 */
using System.Windows.Forms;

namespace Multimedia
{
	public enum TimerMode
	{
		OneShot = 0,
		Periodic = 1
	};

	public struct TimerCaps
	{
		public int periodMin;
		public int periodMax;
	}
}
