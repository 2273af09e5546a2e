/*
 * SmsRow variant with IsMy false, using the messageOtherBG background, an 8 px left spacer and a
 * 60 px right one, mirroring SmsRowMy so the bubble sits at the left.
 */
using Gtk;
using net.jalvotor.sms;
using net.jalvotor.utils;
using net.jalvotor.contact;

namespace net.jalvotor.view
{
	public class SmsRowOther : SmsRow
	{
		private readonly int SPACER_LEFT = 8;
		private readonly int SPACER_RIGHT = 60;
		
		public SmsRowOther (MySMS mySMS, Table smsList, MyContact filterContact) : base (mySMS, smsList, filterContact)
		{
		}
		
		protected override Gdk.Color GetMessageBG ()
		{
			return Colors.messageOtherBG;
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
			return false;
		}
	}
}
