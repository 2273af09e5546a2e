/*
 * SmsRow variant with IsMy true, using the messageMyBG background, a 60 px left spacer and an 8 px
 * right one, so the bubble sits at the right of the list.
 */
using Gtk;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.jalvotor.contact;

namespace net.jalvotor.view
{
	public class SmsRowMy : SmsRow
	{
		private readonly int SPACER_LEFT = 60;
		private readonly int SPACER_RIGHT = 8;

		public SmsRowMy (MySMS mySMS, Table smsList, MyContact filterContact) : base (mySMS, smsList, filterContact)
		{
		}

		protected override Gdk.Color GetMessageBG ()
		{
			return Colors.messageMyBG;
		}

		protected override int GetSpacerLeft ()
		{
			return SPACER_LEFT;
		}

		protected override int GetSpacerRight ()
		{
			return SPACER_RIGHT;
		}

		protected override bool IsMy ()
		{
			return true;
		}
	}
}
