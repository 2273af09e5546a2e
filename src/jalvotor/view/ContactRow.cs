/*
 * Builds one contact entry in a shared GTK table of contacts and lets a click on any of its phone
 * numbers pass that number to the SMS model of the owning contact select page. The constructor
 * does all the work: it appends a framed block below the table's current last row, shows it, and
 * appends a thin spacer row beneath. It also adds one spacer above when the table still has only
 * its initial row. Remove detaches the frame and the latest spacer from that same table.
 */
using Gtk;
using net.jalvotor.contact;
using net.jalvotor.utils;
using net.prilevan.view;
using net.jalvotor.activity;
using System;

namespace net.jalvotor.view
{
	public class ContactRow
	{
		private Table contactsList;
		private MyContact myContact;
		private Frame frame;
		/// <summary>
		/// Holds only the spacer made last; for the first contact the top spacer's reference is
		/// replaced by the one created below the frame.
		/// </summary>
		private Table lineSpacerContainer;
		private ContactSelectPage contactSelectPage;

		public ContactRow (MyContact myContact, Table contactsList, ContactSelectPage contactSelectPage)
		{
			this.contactsList = contactsList;
			this.myContact = myContact;
			this.contactSelectPage = contactSelectPage;
			// A table still at one row gets an extra spacer above its first contact.
			if (contactsList.NRows == 1)
				AddLineSpacer ();
			Add ();
			GetWidget ().ShowAll ();
			AddLineSpacer ();
		}

		public MyContact GetMyContact ()
		{
			return myContact;
		}

		public Widget GetWidget ()
		{
			return frame;
		}

		public void Remove ()
		{
			contactsList.Remove (GetWidget ());
			contactsList.Remove (lineSpacerContainer);
		}

		/// <summary>
		/// Widget tree: frame, event box, 1x1 table, event box, then a 2-row table holding the
		/// name, an 8 px spacer and the phone-number grid.
		/// </summary>
		private void Add ()
		{
			frame = new Frame (); 
			contactsList.Add (frame);
			frame.BorderWidth = 1;
			frame.ShadowType = ShadowType.Out;
			
			EventBox contactRowExtEB = new EventBox (); 
			frame.Add (contactRowExtEB);
			contactRowExtEB.Name = "contactRowExtEB";
			
			Table contactRowExtTable = new Table (1, 1, false);
			contactRowExtTable.Name = "contactRowExtTable";
			contactRowExtEB.Add (contactRowExtTable);
			Table.TableChild contactsListTc = (Table.TableChild)contactsList [frame];
			// Setting TopAttach to the current row count places the frame in a new row under
			// everything already attached; for example, a table with 3 rows puts it at row 3 and
			// grows to fit it. YOptions 0 keeps that row at its natural height.
			contactsListTc.TopAttach = contactsList.NRows;
			contactsListTc.XPadding = 6;
			contactsListTc.YOptions = 0;
			
			EventBox contactRowEB = new EventBox ();
			contactRowExtTable.Add (contactRowEB);
			contactRowEB.Name = "contactRowEB";
			Table.TableChild contactRowEBTc = (Table.TableChild)contactRowExtTable [contactRowEB];
			contactRowEBTc.YOptions = 0;
			
			Table contactRow = new Table (2, 1, false);
			contactRowEB.Add (contactRow);
			contactRow.Name = "contactRow";

			EventBox contactRowNameEB = new EventBox ();
			contactRowNameEB.ModifyBg (StateType.Normal, Colors.white); 
			contactRowNameEB.Name = "contactRowNameEB";
			contactRow.Add (contactRowNameEB);
			Label contactRowName = new Label ();
			contactRowNameEB.Add (contactRowName);
			contactRowName.Text = myContact.DisplayName;
			contactRowName.Name = "contactRowName";
			contactRowName.Xpad = 8; 
			contactRowName.Xalign = 0f;
			contactRowName.ModifyFont (ViewUtils.font13B);
			contactRowName.ModifyFg (StateType.Normal, Colors.grey2);
			Table.TableChild contactRowNameEBtc = (Table.TableChild) contactRow[contactRowNameEB];
			contactRowNameEBtc.LeftAttach = (uint)0;

			EventBox phoneNumbersSpacer1EB = new EventBox ();
			phoneNumbersSpacer1EB.ModifyBg (StateType.Normal, Colors.white); 
			contactRow.Add (phoneNumbersSpacer1EB);
			Table.TableChild phoneNumbersSpacer1Ebtc = (Table.TableChild) contactRow[phoneNumbersSpacer1EB];
			phoneNumbersSpacer1Ebtc.LeftAttach = (uint)0;
			phoneNumbersSpacer1Ebtc.TopAttach = (uint)1;
			phoneNumbersSpacer1Ebtc.XOptions = AttachOptions.Fill;
			phoneNumbersSpacer1Ebtc.YOptions = AttachOptions.Fill;
			phoneNumbersSpacer1EB.HeightRequest = 8;

			EventBox phoneNumbersRowEB = new EventBox ();
			phoneNumbersRowEB.ModifyBg (StateType.Normal, Colors.white); 
			phoneNumbersRowEB.Name = "phoneNumbersRowEB";
			contactRow.Add (phoneNumbersRowEB);
			Table phoneNunmbersRow = new Table (1, 1, false);
			phoneNumbersRowEB.Add (phoneNunmbersRow);
			phoneNunmbersRow.Name = "phoneNunmbersRow";
			Table.TableChild phoneNumbersRowEBTc = (Table.TableChild) contactRow[phoneNumbersRowEB];
			phoneNumbersRowEBTc.TopAttach = (uint)2;
			// Numbers flow into a grid three columns wide: index i goes to column i % 3 and row i
			// / 3, so the fifth number (i = 4) lands at column 1, row 1.
			for (int i = 0; i < myContact.PhoneNumbers.Count; i ++)
			{
				EventBox phoneNumberTextEB = new EventBox ();
				phoneNumberTextEB.ModifyBg (StateType.Normal, Colors.white); 
				phoneNumberTextEB.Name = "phoneNumberTextEB";
				phoneNunmbersRow.Add (phoneNumberTextEB);
				Table.TableChild phoneNumberTextEBtc = (Table.TableChild) phoneNunmbersRow [phoneNumberTextEB];
				phoneNumberTextEBtc.LeftAttach = (uint) i % 3; 
				phoneNumberTextEBtc.XOptions = 0;
				phoneNumberTextEBtc.XPadding = 10;
				phoneNumberTextEBtc.TopAttach = (uint) i / 3;
				Label phoneNumberText = new Label ();
				phoneNumberTextEB.Add (phoneNumberText);
				phoneNumberText.ModifyFont (ViewUtils.font11);
				phoneNumberText.ModifyFg (StateType.Normal, Colors.grey2);
				phoneNumberText.Text = myContact.PhoneNumbers [i].Number;
				// Copied into a per-iteration local so each handler keeps its own number;
				// capturing the loop variable i would leave every handler reading its final value,
				// which is past the end of the list.
				String phoneNumber = myContact.PhoneNumbers [i].Number;
				phoneNumberTextEB.ButtonReleaseEvent += delegate {
					contactSelectPage.GetDeviceSMSModel ().SetPhoneNumber (phoneNumber);
				};
			}			
	
			EventBox phoneNumbersSpacer2EB = new EventBox ();
			phoneNumbersSpacer2EB.ModifyBg (StateType.Normal, Colors.white); 
			phoneNunmbersRow.Add (phoneNumbersSpacer2EB);
			Table.TableChild phoneNumbersSpacer2Ebtc = (Table.TableChild) phoneNunmbersRow[phoneNumbersSpacer2EB];
			phoneNumbersSpacer2Ebtc.LeftAttach = (uint)0;
			// Placed below the number rows by offsetting from the grid's row count after the loop;
			// with four numbers the grid has 2 rows, so the spacer goes to row 4.
			phoneNumbersSpacer2Ebtc.TopAttach = (uint)2 +  phoneNunmbersRow.NRows;
			phoneNumbersSpacer2Ebtc.XOptions = AttachOptions.Fill;
			phoneNumbersSpacer2Ebtc.YOptions = AttachOptions.Fill;
			phoneNumbersSpacer2EB.HeightRequest = 8;
		}
		
		private void AddLineSpacer ()
		{
			lineSpacerContainer = new Table (1, 1, false);
			contactsList.Add (lineSpacerContainer);
			Table.TableChild lineSpacerContainerTc = (Table.TableChild)contactsList [lineSpacerContainer];
			// Same append-at-bottom rule as the frame: the new row index is the current row count.
			lineSpacerContainerTc.TopAttach = contactsList.NRows;
			lineSpacerContainerTc.YOptions = 0;
			lineSpacerContainer.HeightRequest = 4;
			lineSpacerContainer.ShowAll ();
		}
	}
}
