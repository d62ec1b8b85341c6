/*
 * Event data carrying one Profile, stored by the constructor and readable or replaceable later.
 */
using System;

namespace RRCControls
{
	public class ProfileListBoxArguments : EventArgs
	{
		private Profile profile;
		public ProfileListBoxArguments( Profile profile )
		{
			this.profile = profile;
		}
		public Profile Profile { get { return profile; } set { profile = value; } }
	}
}
