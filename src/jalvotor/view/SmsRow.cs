/*
 * Builds one message bubble in a shared GTK table of messages, optionally limited to a single
 * contact. Subclasses decide the side by supplying the background colour, the left and right
 * spacer widths and whether IsMy holds. The layout uses IsMy to swap the bubble and an expanding
 * filler between two columns. The constructor appends the bubble below existing rows, fills in
 * body and footer, shows it and adds spacer rows; Remove takes them out again.
 */
using System;
using Gtk;
using net.jalvotor.sms;
using net.jalvotor.contact;
using net.jalvotor.utils;
using net.prilevan.view;
using System.Text;
using System.Globalization;

namespace net.jalvotor.view
{
	public abstract class SmsRow
	{
		protected Table smsList;
		protected MySMS mySMS;
		private Table smsContainerExt;
		/// <summary>
		/// Null means no filtering, and every message gets a row.
		/// </summary>
		private MyContact filterContact;
		private EventBox smsContainerEB;
		private EventBox fillerEB;
		private EventBox smsTextEB;
		private Label smsText;
		private Label smsInfo;
		private Table spacerTopContainer;
		private readonly object forSynchronize = new object ();

		protected abstract Gdk.Color GetMessageBG ();
		protected abstract int GetSpacerLeft ();
		protected abstract int GetSpacerRight ();
		protected abstract bool IsMy ();

		public SmsRow (MySMS mySMS, Table smsList, MyContact filterContact)
		{
			lock (forSynchronize)
			{
				this.smsList = smsList;
				this.mySMS = mySMS;
				this.filterContact = filterContact;
				String address = null;
				// Grouped messages are matched by Address4Group, others by Address; when a filter
				// contact is set and its Id differs, no widgets are built and GetWidget returns
				// null.
				if (!String.IsNullOrEmpty (mySMS.Address4Group))
					address = mySMS.Address4Group;
				else
					address = mySMS.Address;
				if (filterContact == null || String.Equals (address, filterContact.Id))
				{
					if (smsList.NRows == 1)
						AddLineSpacer ();
					Add ();
					SetData ();
					GetWidget ().ShowAll ();
					AddLineSpacer ();
				}
			}
		}

		private void SetData ()
		{
			SetText ();
			SetInfo ();
		}

		private void SetText ()
		{
			smsText.Text = mySMS.Body;
		}

		private void SetInfo ()
		{
			StringBuilder info = new StringBuilder ();
			info.Append (mySMS.FooterContactText);
			info.Append(" ");
			CultureInfo enUS = CultureInfo.GetCultureInfo("en-US");
			// Formatting with en-US fixes the abbreviated weekday and month names whatever the
			// system culture is; the pattern gives weekday, two-digit day, month, four-digit year
			// and 24-hour time.
			info.Append (mySMS.Date.ToString ("ddd dd MMM yyyy HH:mm:ss", enUS));
			smsInfo.Text = info.ToString ();
		}

		public MySMS GetSMS ()
		{
			return mySMS;
		}

		public Widget GetWidget ()
		{
			return smsContainerExt;
		}

		public void Remove ()
		{
			// Both checks matter because a filtered-out row never created its widgets; only the
			// spacer made last is referenced.
			if (GetWidget () != null)
				smsList.Remove (GetWidget ());          
			if (spacerTopContainer != null)
				smsList.Remove (spacerTopContainer);
		}

		private void Add ()
		{
			smsContainerExt = new Table (1, 1, false);
			smsList.Add (smsContainerExt);

			smsContainerEB = new EventBox ();
			smsContainerExt.Add (smsContainerEB);
			smsContainerEB.ModifyBg (StateType.Normal, Colors.messageListBG);
			Table.TableChild smsContainerEBtc = (Table.TableChild)smsContainerExt [smsContainerEB];

			// Four columns: left spacer at 0, bubble and filler in 1 and 2, right spacer at 3.
			Table smsContainer = new Table (1, 4, false);
			smsContainerEB.Add (smsContainer);
			smsContainer.Name = "smsContainer";
			Table.TableChild smsContainerTc = (Table.TableChild)smsList [smsContainerExt];
			smsContainerTc.TopAttach = smsList.NRows;
			smsContainerTc.YOptions = 0;

			Label spacerLeft = new Label ();
			smsContainer.Add (spacerLeft);
			spacerLeft.Name = "spacerLeft";
			Table.TableChild spacerLeftTc = (Table.TableChild)smsContainer [spacerLeft];
			spacerLeftTc.RightAttach = (uint)1;
			spacerLeftTc.XOptions = 0;
			spacerLeftTc.YOptions = 0;
			spacerLeft.WidthRequest = GetSpacerLeft ();

			fillerEB = new EventBox ();
			smsContainer.Add (fillerEB);
			fillerEB.Name = "fillerEB";
			fillerEB.ModifyBg (StateType.Normal, Colors.messageListBG);
			Table.TableChild fillerEBtc = (Table.TableChild)smsContainer [fillerEB];
			// The expanding filler takes the spare width: in column 1 it pushes an IsMy bubble to
			// the right, and in column 2 it leaves other bubbles on the left.
			if (IsMy ())
				fillerEBtc.LeftAttach = (uint)1;
			else
				fillerEBtc.LeftAttach = (uint)2;
			fillerEBtc.XOptions = AttachOptions.Expand;
			fillerEBtc.YOptions = 0;

			Label fillerText = new Label ();
			fillerEB.Add (fillerText);
			fillerText.Name = "fillerText";

			EventBox smsTextContainerEB = new EventBox ();
			smsContainer.Add (smsTextContainerEB);
			Table.TableChild smsTextContainerEBtc = (Table.TableChild)smsContainer [smsTextContainerEB];
			if (IsMy ())
				smsTextContainerEBtc.LeftAttach = (uint)2;
			else
				smsTextContainerEBtc.LeftAttach = (uint)1;
			smsTextContainerEBtc.XOptions = AttachOptions.Fill;
			smsTextContainerEBtc.YOptions = AttachOptions.Fill;
			smsTextContainerEB.Name = "smsTextContainerEB";

			Table smsTextContainer = new Table (2, 1, false);
			smsTextContainerEB.Add (smsTextContainer);
			smsTextContainer.Name = "smsTextContainer";

			smsTextEB = new EventBox ();
			smsTextContainer.Add (smsTextEB);
			smsTextEB.Name = "smsTextEB";

			smsText = new Label ();
			smsText.Name = "smsText";
			smsText.Xalign = 0f; 
			smsText.Yalign = 0f;
			smsText.Wrap = true;
			smsText.Selectable = true;
			smsTextEB.Add (smsText);
			Table.TableChild smsTextEBtc = (Table.TableChild)smsTextContainer [smsTextEB];
			smsTextEBtc.TopAttach = (uint)0; 
			smsTextEBtc.LeftAttach = (uint)0;
			smsTextEBtc.YOptions = AttachOptions.Fill;
			smsText.SetPadding (8, 4);
			smsText.ModifyFg (StateType.Normal, Colors.black);
			smsText.ModifyFont (ViewUtils.font11);
			smsText.Selectable = true;
			// Both cursor colours match the bubble background, so the cursor of this selectable
			// label blends in.
			smsText.ModifyCursor (GetMessageBG (), GetMessageBG ());
			smsTextEB.ModifyBg (StateType.Normal, GetMessageBG ());
			smsText.LineWrap = true;
			smsText.LineWrapMode = Pango.WrapMode.WordChar;
			// Caps the label's width request at 409 once an allocation wider than that arrives, so
			// long bodies wrap within it rather than widening the row.
			smsText.SizeAllocated += delegate(object o, SizeAllocatedArgs args) {
				if (args.Allocation.Width > 409)
					smsText.WidthRequest = 409;
			}
			;

			EventBox smsInfoEB = new EventBox ();
			smsTextContainer.Add (smsInfoEB);
			smsInfoEB.Name = "smsInfoEB";
			Table.TableChild smsInfoEBtc = (Table.TableChild)smsTextContainer [smsInfoEB];
			smsInfoEBtc.TopAttach = (uint)1; 
			smsInfoEBtc.RightAttach = (uint)1;
			smsInfoEB.ModifyBg (StateType.Normal, GetMessageBG ());
			smsInfo = new Label ();
			smsInfo.Name = "smsInfo";
			// The footer follows the bubble side: right-aligned for IsMy rows, left-aligned
			// otherwise.
			if (IsMy ())
				smsInfo.Xalign = 1f;
			else
				smsInfo.Xalign = 0f;
			smsInfo.Yalign = 0f;
			smsInfo.Wrap = true;
			smsInfo.Selectable = true;
			smsInfoEB.Add (smsInfo);
			smsInfo.SetPadding (8, 4);
			smsInfo.ModifyFg (StateType.Normal, Colors.grey2);
			smsInfo.ModifyFont (ViewUtils.font9);

			Label spacerRight = new Label ();
			smsContainer.Add (spacerRight);
			spacerRight.Name = "spacerRight";
			Table.TableChild spacerRightTc = (Table.TableChild)smsContainer [spacerRight];
			spacerRightTc.LeftAttach = (uint)3;
			spacerRightTc.XOptions = 0;
			spacerRightTc.YOptions = 0;
			spacerRight.WidthRequest = GetSpacerRight ();
		}

		private void AddLineSpacer ()
		{
			// Appended at the current row count like the bubble, with a height of 8 px.
			spacerTopContainer = new Table (1, 1, false);
			smsList.Add (spacerTopContainer);
			Table.TableChild spacerTopContainerExttc = (Table.TableChild)smsList [spacerTopContainer];
			spacerTopContainerExttc.TopAttach = smsList.NRows;
			spacerTopContainerExttc.YOptions = 0;
			spacerTopContainer.HeightRequest = 8;
			spacerTopContainer.ShowAll ();
		}
	}
}
