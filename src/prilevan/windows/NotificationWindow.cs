/*
 * Shows an undecorated, always-on-top popup that never takes focus on its own, with a notification
 * title and wrapped text plus copy, dismiss and reply buttons, and for phone calls a row of four
 * call-control buttons. Build creates the widget tree, then the constructor stores the sizes and
 * calls SetLayout, which styles the widgets, wires the click handlers and hides the optional rows.
 * Callers then set the identifiers, title, content and position; the window grows by itself while
 * its text overflows the scrolled area. Button actions go to the NotificationReceiverManager,
 * NotificationViewer and ClipboardManager singletons. DeviceId must be set before
 * NotificationMyId, because only the latter's setter refreshes the dismiss button.
 */
using System;
using Gtk;
using Gdk;

using net.prilevan.view;
using net.prilevan.utils;
using net.jalvotor.setting;
using net.jalvotor.phone;
using net.jalvotor.utils;
using net.jalvotor.notification;
using net.jalvotor.clipboard;


namespace net.prilevan.windows {

	public class NotificationWindow :  Gtk.Window {

		/// <summary>
		/// Identifies the notification this window shows. While it is null, CloseIt hides the
		/// window for reuse instead of destroying it.
		/// </summary>
		private string signature = null;
		/// <summary>
		/// Sent with every dismiss, reply and phone command. It is also one of the two values the
		/// dismiss button needs before it appears.
		/// </summary>
		private string deviceId = null;
		private string notificationMyId = null;
		/// <summary>
		/// Base size from the constructor. SetContent and CloseIt reset HeightRequest to this
		/// height, so height growth starts again from here.
		/// </summary>
		private int width;
		private int height;
		private bool alignLeft;
		/// <summary>
		/// Kept so AutoHeight can assign the text again after it narrows the label, which makes the
		/// text re-wrap.
		/// </summary>
		private string contentText = null;
		/// <summary>
		/// AutoHeight stops growing the window once HeightRequest reaches this value.
		/// </summary>
		private readonly int MAX_HEIGHT = 400;
		/// <summary>
		/// Replaces the constructor height when a reply is possible, and is the lowest height
		/// AutoHeight allows in that case.
		/// </summary>
		private readonly int HEIGHT_HAVE_REPLY = 140;
		private object forSynchronize = new object();
		/// <summary>
		/// States for the four phone buttons. The initial 0 matches none of them, so buttons 1 to 3
		/// do nothing until a Show...CallActions method runs.
		/// </summary>
		private readonly int INCOMING_CALL_TYPE = 1;
		private readonly int ANSWERING_CALL_TYPE = 2;
		private readonly int ANSWERED_CALL_TYPE = 3;
		private int callActionsType = 0;
		private bool isPhoneCall = false;
		/// <summary>
		/// Tracks the mic toggle on button 1 in the answered state. ShowAnsweredCallActions resets
		/// it to true.
		/// </summary>
		private bool isMicOn = true;
		private bool haveReply = false;
		/// <summary>
		/// Last position given to SetPosition. AutoHeight moves the window relative to it while the
		/// window grows.
		/// </summary>
		private int xPosition = 0;
		private int yPosition = 0;

		// Construct a TopLevel NotificationWindow
		public NotificationWindow (int width, int height, bool alignLeft, bool haveReply) : 
				   base (Gtk.WindowType.Toplevel) {
			
			// Build has to come first because it creates every widget that SetLayout and the other
			// methods use.
			Build ();

			this.width = width;
			this.height = height;
			this.alignLeft = alignLeft;
			this.haveReply = haveReply;
			
			// A reply-capable window always starts at HEIGHT_HAVE_REPLY, whatever height was
			// passed in.
			if (haveReply) {
				this.height = HEIGHT_HAVE_REPLY;
			}

			SetLayout ();

			// Centred mode hides the title and separator, so only the text shows.
			if (!alignLeft) {
				SetAlignCenter ();
			}
			
			// Build calls Show and SetLayout calls ShowAll, so the window is hidden here and
			// appears only when a caller shows it.
			this.Hide ();

			// These handlers are attached here so that KeepVisibleCloseIcon can detach the same
			// delegates later.
			this.EnterNotifyEvent += new EnterNotifyEventHandler (OnEnterNotifyEvent);
       		this.LeaveNotifyEvent += new LeaveNotifyEventHandler (OnLeaveNotifyEvent);
		} // NotificationWindow


		/// <summary>
		/// Applies the popup window flags, colours, fonts and icons, connects every button to its
		/// action, and then hides the parts that should not show at first.
		/// </summary>
		private void SetLayout () {

			// The window takes no focus when it is mapped or clicked, stays above other windows,
			// is kept out of the taskbar and pager, and is stuck to all workspaces. Reply turns
			// AcceptFocus back on.
			this.AcceptFocus = false;
			this.FocusOnMap = false;
			this.CanFocus = false;
			this.KeepAbove = true;
			this.SkipPagerHint = true;
			this.SkipTaskbarHint = true;
			this.Stick ();
			this.Decorated = false;
			this.Opacity = .85;
			this.BorderWidth = 0;
			
			this.WidthRequest = width;
			this.HeightRequest = height;

			// This is how the window sizes itself to its text. Each time the vertical scrollbar is
			// allocated, which means the text overflows, AutoHeight grows the window. Each time
			// the horizontal scrollbar is allocated, TextWidth narrows the label so the text wraps
			// instead of scrolling sideways.
			this.contentSW.VScrollbar.SizeAllocated += AutoHeight;
			this.contentSW.HScrollbar.SizeAllocated += TextWidth;

			this.phoneActionsContainerEB.ModifyBg (StateType.Normal, Colors.white);

			// ------

			this.ModifyBg (StateType.Normal, Colors.notificationBG);

			this.titleEB.ModifyBg (StateType.Normal, Colors.notificationBG);

			this.title.ModifyFg (StateType.Normal, Colors.popupTextColor);
			this.title.ModifyFont (ViewUtils.font11B);
			
			this.closeImgEB.HeightRequest = 32;
			this.closeImgEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			// Each action icon reacts on button release. The icons are loaded from embedded
			// resources and scaled to 24x24 before they are shown.
			this.closeImgEB.ButtonReleaseEvent += (o, args) => { CloseIt (); };
			this.closeImg.SetPadding (4, 4);
			this.closeImg.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.close_white.png").ScaleSimple (24, 24, InterpType.Bilinear);

			// ------

			this.dismissEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			this.dismissImage.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.notifications_dismiss_white.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			this.dismissEB.ButtonReleaseEvent += (o, args) => { Dismiss (); };

			this.replyEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			this.replyImage.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.reply_white.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			this.replyEB.ButtonReleaseEvent += (o, args) => { Reply (); };

			// Pressing Enter in the reply entry sends the reply, the same as clicking the send
			// icon.
			this.replyTextEntry.Activated += new EventHandler (TextEnterPressed);

			this.sendImgEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			this.sendImage.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.send_white.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			this.sendImgEB.ButtonReleaseEvent += (o, args) => { SendReply (); };

			this.copyEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			this.copyImage.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.copy_white.png").ScaleSimple (24, 24, InterpType.Bilinear);
			this.copyEB.ButtonReleaseEvent += (o, args) => { Copy (); };

			this.lineSeparator.ModifyBg (StateType.Normal, Colors.white);
			this.lineSeparator.HeightRequest = 1;
			
			this.contentEB.ModifyBg (StateType.Normal, Colors.notificationBG);
			
			this.content.Selectable = true;
			this.content.ModifyFg (StateType.Normal, Colors.popupTextColor);
			this.content.ModifyFont (ViewUtils.font10B);
			this.content.SetPadding (8, 4);
			this.content.Wrap = true;
			this.content.LineWrap = true;
			this.content.LineWrapMode = Pango.WrapMode.WordChar;
			this.content.ModifyCursor (Colors.notificationBG, Colors.notificationBG);
			
			// ------
			
			this.phoneImg1EB.ButtonReleaseEvent += PhoneImg1EBClicked;
			this.phoneImg2EB.ButtonReleaseEvent += PhoneImg2EBClicked;
			this.phoneImg3EB.ButtonReleaseEvent += PhoneImg3EBClicked;
			this.phoneImg4EB.ButtonReleaseEvent += PhoneImg4EBClicked;

			// ------

			this.ShowAll ();
			// These must come after ShowAll, which would otherwise show them again. The phone row,
			// dismiss, copy and the reply entry start hidden, and the reply button also starts
			// hidden when no reply is possible.
			this.phoneActionsContainerEB.Hide ();
			this.dismissEB.Visible = false;
			this.copyEB.Visible = false;

			if (!haveReply) {
				this.replyEB.Visible = false;
			}

			this.replyContainer.Visible = false;
		} // SetLayout


		/// <summary>
		/// Has no body. It stays attached until KeepVisibleCloseIcon removes it.
		/// </summary>
		private void OnEnterNotifyEvent (object o, EnterNotifyEventArgs args) {
		} // OnEnterNotifyEvent


		private void OnLeaveNotifyEvent (object o, LeaveNotifyEventArgs args) {
		} // OnLeaveNotifyEvent
		

		/// <summary>
		/// Detaches the enter and leave handlers and forces the close icon to be visible. Removal
		/// works because C# delegates with the same target and method compare equal.
		/// </summary>
		public void KeepVisibleCloseIcon () {
			this.EnterNotifyEvent -= new EnterNotifyEventHandler (OnEnterNotifyEvent);
       		this.LeaveNotifyEvent -= new LeaveNotifyEventHandler (OnLeaveNotifyEvent);
			this.closeImg.Visible = true;
		} // KeepVisibleCloseIcon


		/// <summary>
		/// Stores the coordinates before moving, because AutoHeight later moves the window relative
		/// to them.
		/// </summary>
		public void SetPosition (int xPosition, int yPosition) {
			this.xPosition = xPosition;
			this.yPosition = yPosition;
			this.Move (xPosition, yPosition);
		} // SetPosition


		private void SetAlignCenter () {
			this.content.Xalign = .5f;
			this.content.Yalign = 0;
			this.content.Justify = Justification.Center;
			this.title.Visible = false;
			this.lineSeparator.Visible = false;
		} // SetAlignCenter


		/// <summary>
		/// A null or empty title hides the title, the separator and the copy button together; any
		/// other text shows all three.
		/// </summary>
		public void SetTitle (string text) {
			this.title.Text = text;
			this.title.Visible = (text == null || String.Empty.Equals (text) == true) ? false : true;
			this.lineSeparator.Visible = (text == null || String.Empty.Equals (text) == true) ? false : true;
			this.copyEB.Visible = (text == null || String.Empty.Equals (text) == true) ? false : true;
		} // SetTitle


		/// <summary>
		/// Resets the height to its base value and clears the label's width request, so the
		/// overflow-driven growth in AutoHeight starts again for the new text.
		/// </summary>
		public void SetContent (String text) {
			this.contentText = text;
			this.HeightRequest = height;
			this.content.WidthRequest = 0;
			this.content.Text = text;

			// Hiding and then showing the content box makes GTK queue a new size request, so the
			// scrollbars are allocated again and the size handlers run for the new text.
			this.contentEB.Hide ();
			this.contentEB.Show ();
		} // SetContent


		/// <summary>
		/// Runs on each vertical scrollbar allocation. Below MAX_HEIGHT it adds 8 pixels, for
		/// example 100 then 108 then 116, until the scrollbar stops being allocated or the cap is
		/// reached. A reply window never goes below 140.
		/// </summary>
		private void AutoHeight (object o, SizeAllocatedArgs args) {
			if (HeightRequest < MAX_HEIGHT) {
				HeightRequest += 8;
				if (haveReply) {
					HeightRequest = Math.Max (HeightRequest, HEIGHT_HAVE_REPLY);
				}
			} else {
				// Once the height cap is reached, the label width is fixed to width minus 72, for
				// example 400 becomes 328. Assigning the text again makes it re-wrap at that
				// width.
				content.WidthRequest = width - 48 - 24;
				content.Text = contentText;
			}
			
			// For placement settings 1 and 2, the window moves up by the amount its height exceeds
			// MyInfo.DEFAULT_HEIGHT. For example, an excess of 24 moves it to yPosition - 24.
			int notificationWinPlace = SettingManager.Instance.Get ().NotificationWinPlace;
			if (notificationWinPlace == 1
					|| notificationWinPlace == 2) {
				int winHeightPadding = this.HeightRequest - MyInfo.DEFAULT_HEIGHT;
				if (winHeightPadding > 0) {
					this.Move (xPosition, yPosition - winHeightPadding);
				}
			}
		} // AutoHeight
		

		/// <summary>
		/// Runs when the horizontal scrollbar is allocated and limits the label to width minus 48,
		/// for example 360 becomes 312, so the text wraps within the window.
		/// </summary>
		private void TextWidth (object o, SizeAllocatedArgs args) {
			this.content.WidthRequest = width - 48;
		} // TextWidth
		

		public String Signature {
			get {
				return signature;
			}
			set { 
				// Assigning null stores the current time from DateUtils as a string instead. After
				// any assignment the signature is therefore non-null, and CloseIt will destroy the
				// window.
				signature = (value == null) ? (""+DateUtils.GetJavaCurrentTime ()) : value;
			}
		} // Signature

		
		public String DeviceId {
			get {
				return deviceId;
			}
			set { 
				deviceId = value;
			}
		} // DeviceId


		public String NotificationMyId {
			get {
				return notificationMyId;
			}
			set { 
				// Only this setter refreshes the dismiss button, so a DeviceId assigned afterwards
				// does not show it.
				notificationMyId = value;
				SetDismissButton ();
			}
		} // NotificationMyId


		private void SetDismissButton () {
			// Dismiss is offered only when both identifiers are set and the window is not a phone
			// call.
			if (deviceId != null && notificationMyId != null && !isPhoneCall) {
				this.dismissEB.Visible = true;
			} else {
				this.dismissEB.Visible = false;
			}
		} // SetDismissButton


		public bool IsSignature (string signature) {
			// Uses the static String.Equals, which handles nulls. An unsigned window matches null
			// and nothing else.
			return String.Equals (this.signature, signature);
		} // IsSignature


		/// <summary>
		/// Turns the window into a call window: it hides dismiss, shows the phone row and adds 50
		/// pixels of height. Each call adds another 50.
		/// </summary>
		public void IsPhoneCall () {
			isPhoneCall = true;
			SetDismissButton ();
			this.phoneActionsContainerEB.Show ();
			this.HeightRequest += 50;
		} // IsPhoneCall


		/// <summary>
		/// In the incoming state the buttons mean answer, answer hands-free, mute ringing and hang
		/// up.
		/// </summary>
		public void ShowIncomingCallActions () {
			callActionsType = INCOMING_CALL_TYPE;
			
			phoneImg1.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.call.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg2.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.call_handsfree.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg3.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.volume_off.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg4.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.call_end.png").ScaleSimple (24, 24, InterpType.Bilinear);				
		} // ShowIncomingCallActions


		/// <summary>
		/// In the answered state the buttons mean mic toggle, volume down, volume up and hang up.
		/// The mic icon shows the action the next click will take.
		/// </summary>
		public void ShowAnsweredCallActions () {
			callActionsType = ANSWERED_CALL_TYPE;
			
			isMicOn = true;
			phoneImg1.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.mic_off.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg2.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.volume_down.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg3.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.volume_up.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg4.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.call_end.png").ScaleSimple (24, 24, InterpType.Bilinear);				
		} // ShowAnsweredCallActions


		/// <summary>
		/// A waiting state after an answer click. The first three icons are blank, and their
		/// handlers ignore this state, so only hang-up still works until ShowAnsweredCallActions is
		/// called.
		/// </summary>
		private void ShowAnswering () {
			callActionsType = ANSWERING_CALL_TYPE;
			
			phoneImg1.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.empty.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg2.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.empty.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg3.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.empty.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			phoneImg4.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.call_end.png").ScaleSimple (24, 24, InterpType.Bilinear);				
		} // ShowAnswering


		/// <summary>
		/// The two checks are separate ifs. After ShowAnswering the state is ANSWERING, so an
		/// answer click does not also reach the mic toggle below.
		/// </summary>
		private void PhoneImg1EBClicked (object o, ButtonReleaseEventArgs args) {
			if (callActionsType == INCOMING_CALL_TYPE) {
				ShowAnswering ();
				NotificationViewer.Instance.SendAnswerPhone (DeviceId);
			}
			if (callActionsType == ANSWERED_CALL_TYPE) {
				// Flips the mic flag, swaps the icon to the opposite action and sends the matching
				// command.
				if (isMicOn) {
					isMicOn = false;
					phoneImg1.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.mic_on.png").ScaleSimple (24, 24, InterpType.Bilinear);				
					NotificationViewer.Instance.SendMicOff (DeviceId);
				} else {
					isMicOn = true;
					phoneImg1.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.mic_off.png").ScaleSimple (24, 24, InterpType.Bilinear);				
					NotificationViewer.Instance.SendMicOn (DeviceId);
				}
			}
		} // PhoneImg1EBClicked
		
		
		private void PhoneImg2EBClicked (object o, ButtonReleaseEventArgs args) {
			if (callActionsType == INCOMING_CALL_TYPE) {
				ShowAnswering ();
				NotificationViewer.Instance.SendAnswerPhoneHandsFree (DeviceId);
			}
			if (callActionsType == ANSWERED_CALL_TYPE) {
				NotificationViewer.Instance.SendVolumeDown (DeviceId);
			}
		} // PhoneImg2EBClicked

		
		/// <summary>
		/// Muting the ring leaves the state as incoming, so a later click sends the mute command
		/// again. The icon switches to its selected image.
		/// </summary>
		private void PhoneImg3EBClicked (object o, ButtonReleaseEventArgs args) {
			if (callActionsType == INCOMING_CALL_TYPE) {
				NotificationViewer.Instance.SendMutePhoneRing (DeviceId);
				phoneImg3.Pixbuf = Pixbuf.LoadFromResource ("JalvoTor.Assets.volume_off_selected.png").ScaleSimple (24, 24, InterpType.Bilinear);				
			}
			if (callActionsType == ANSWERED_CALL_TYPE) {
				NotificationViewer.Instance.SendVolumeUp (DeviceId);
			}
		} // PhoneImg3EBClicked

		
		/// <summary>
		/// Works in every state, including the state before any call actions are shown. It removes
		/// the dialer's history entry, then sends hang-up; it does not close the window.
		/// </summary>
		private void PhoneImg4EBClicked (object o, ButtonReleaseEventArgs args) {
			NotificationViewer.Instance.RemoveHistory (PhoneCall.MY_PHONE_DIALER_PACKAGE);
			NotificationViewer.Instance.SendHangUpPhone (DeviceId);
		} // PhoneImg4EBClicked
		

		/// <summary>
		/// Signed windows are destroyed. An unsigned window is reset to its base height and hidden
		/// so it can be shown again.
		/// </summary>
		public void CloseIt () {
			if (Signature != null) {
				this.Destroy ();
			} else {
				this.HeightRequest = height;
				this.Hide ();
			}
		} // CloseIt


		/// <summary>
		/// Tells the receiver manager to dismiss the notification using both identifiers, then
		/// closes the window.
		/// </summary>
		private void Dismiss () {
			NotificationReceiverManager.Instance.Dismiss (notificationMyId, deviceId);
			CloseIt ();
		} // Dismiss
		

		/// <summary>
		/// Copies the label's current text, which is the content as last set.
		/// </summary>
		private void Copy () {
			ClipboardManager.Instance.Set (content.Text, false);
		} // Copy

		
		/// <summary>
		/// Turns on focus acceptance, which SetLayout disabled, swaps the reply button for the
		/// entry row, adds 8 pixels of height, raises the window and moves focus to the entry.
		/// </summary>
		private void Reply () {
			this.AcceptFocus = true;
			replyEB.Visible = false;
			replyContainer.Visible = true;
			HeightRequest += 8;
			this.Present ();
			this.Focus = this.replyTextEntry;
		} // Reply


		private void SendReply () {
			string notificationText = replyTextEntry.Text;
			// Empty text is ignored and the window stays open. Otherwise the reply is sent and the
			// window closes.
			if (!String.IsNullOrEmpty(notificationText)) {
				NotificationReceiverManager.Instance.Reply (notificationText, notificationMyId, deviceId);
				CloseIt ();
			}
		} // SendReply


		private void TextEnterPressed(object o, EventArgs args) {
			SendReply ();
		} // TextEnterPressed

		
		// ------------

		// Below is the Stetic generated code.
		//
		// We include it as raw text because the "Build" function is
		// re-generated whenever the UI designer saves and we don't
		// want such changes to overwrite any of the above code we have
		// written by hand
#pragma warning disable 1591, 0219, 0612, 1692

		Table mainContainer;
		Table contentContainer;
		Table actionsContainer;
		EventBox copyEB;
		Gtk.Image copyImage;
		EventBox dismissEB;
		Gtk.Image dismissImage;
		EventBox replyEB;
		Gtk.Image replyImage;
		ScrolledWindow contentSW;
		EventBox contentEB;
		Label content;
		Alignment lineSepararatorEB;
		HSeparator lineSeparator;
		EventBox phoneActionsContainerEB;
		Table phoneActionsContainer;
		EventBox phoneImg1EB;
		Gtk.Image phoneImg1;
		EventBox phoneImg2EB;
		Gtk.Image phoneImg2;
		EventBox phoneImg3EB;
		Gtk.Image phoneImg3;
		EventBox phoneImg4EB;
		Gtk.Image phoneImg4;
		Table replyContainer;
		Entry replyTextEntry;
		EventBox sendImgEB;
		Gtk.Image sendImage;
		Table titleContainer;
		EventBox closeImgEB;
		Gtk.Image closeImg;
		EventBox titleEB;
		Label title;
		/// <summary>
		/// Builds a 5-row by 1-column table: row 0 is the title and close icon, row 1 the
		/// separator, row 2 the content with its action column, row 3 the phone buttons and row 4
		/// the reply entry.
		/// </summary>
		virtual protected void Build ()
		{
			Stetic.Gui.Initialize (this);
			// Widget net.prilevan.windows.NotificationWindow
			this.Name = "net.prilevan.windows.NotificationWindow";
			this.Title = Mono.Unix.Catalog.GetString ("JalvoTor");
			this.Icon = Pixbuf.LoadFromResource ("JalvoTor.Assets.JalvoTor.ico");
			this.Resizable = false;
			this.AllowGrow = false;
			this.AcceptFocus = false;
			this.Decorated = false;
			// Container child net.prilevan.windows.NotificationWindow.Gtk.Container+ContainerChild
			this.mainContainer = new Gtk.Table (5, 1, false);
			this.mainContainer.Name = "mainContainer";
			// Container child mainContainer.Gtk.Table+TableChild
			this.contentContainer = new Gtk.Table (1, 2, false);
			this.contentContainer.Name = "contentContainer";
			// Container child contentContainer.Gtk.Table+TableChild
			this.actionsContainer = new Gtk.Table (3, 1, false);
			this.actionsContainer.Name = "actionsContainer";
			// Container child actionsContainer.Gtk.Table+TableChild
			this.copyEB = new EventBox ();
			this.copyEB.Name = "copyEB";
			// Container child copyEB.Gtk.Container+ContainerChild
			this.copyImage = new Gtk.Image ();
			this.copyImage.Name = "copyImage";
			this.copyImage.Xpad = 8;
			this.copyImage.Ypad = 4;
			this.copyEB.Add (this.copyImage);
			this.actionsContainer.Add (this.copyEB);
			Gtk.Table.TableChild w3 = ((Gtk.Table.TableChild)(this.actionsContainer [this.copyEB]));
			w3.TopAttach = 1;
			w3.BottomAttach = 2;
			w3.XOptions = Gtk.AttachOptions.Fill;
			w3.YOptions = Gtk.AttachOptions.Fill;
			// Container child actionsContainer.Gtk.Table+TableChild
			this.dismissEB = new EventBox ();
			this.dismissEB.Name = "dismissEB";
			// Container child dismissEB.Gtk.Container+ContainerChild
			this.dismissImage = new Gtk.Image ();
			this.dismissImage.Name = "dismissImage";
			this.dismissImage.Xpad = 8;
			this.dismissImage.Ypad = 8;
			this.dismissEB.Add (this.dismissImage);
			this.actionsContainer.Add (this.dismissEB);
			Gtk.Table.TableChild w5 = ((Gtk.Table.TableChild)(this.actionsContainer [this.dismissEB]));
			w5.XOptions = Gtk.AttachOptions.Fill;
			w5.YOptions = Gtk.AttachOptions.Fill;
			// Container child actionsContainer.Gtk.Table+TableChild
			this.replyEB = new EventBox ();
			this.replyEB.Name = "replyEB";
			// Container child replyEB.Gtk.Container+ContainerChild
			this.replyImage = new Gtk.Image ();
			this.replyImage.Name = "replyImage";
			this.replyImage.Xpad = 8;
			this.replyImage.Ypad = 4;
			this.replyEB.Add (this.replyImage);
			this.actionsContainer.Add (this.replyEB);
			Gtk.Table.TableChild w7 = ((Gtk.Table.TableChild)(this.actionsContainer [this.replyEB]));
			w7.TopAttach = 2;
			w7.BottomAttach = 3;
			w7.XOptions = Gtk.AttachOptions.Fill;
			w7.YOptions = Gtk.AttachOptions.Fill;
			this.contentContainer.Add (this.actionsContainer);
			Gtk.Table.TableChild w8 = ((Gtk.Table.TableChild)(this.contentContainer [this.actionsContainer]));
			w8.LeftAttach = 1;
			w8.RightAttach = 2;
			// XOptions set to 0 keeps the action column at its natural width, so the content takes
			// the extra horizontal space.
			w8.XOptions = 0;
			w8.YOptions = Gtk.AttachOptions.Fill;
			// Container child contentContainer.Gtk.Table+TableChild
			this.contentSW = new Gtk.ScrolledWindow ();
			this.contentSW.CanFocus = true;
			this.contentSW.Name = "contentSW";
			// Container child contentSW.Gtk.Container+ContainerChild
			Gtk.Viewport w9 = new Gtk.Viewport ();
			w9.ShadowType = Gtk.ShadowType.None;
			// Container child GtkViewport.Gtk.Container+ContainerChild
			this.contentEB = new EventBox ();
			this.contentEB.Name = "contentEB";
			// Container child contentEB.Gtk.Container+ContainerChild
			this.content = new Gtk.Label ();
			this.content.Name = "content";
			this.content.Xalign = 0F;
			this.content.Yalign = 0F;
			this.contentEB.Add (this.content);
			w9.Add (this.contentEB);
			this.contentSW.Add (w9);
			this.contentContainer.Add (this.contentSW);
			this.mainContainer.Add (this.contentContainer);
			Gtk.Table.TableChild w13 = ((Gtk.Table.TableChild)(this.mainContainer [this.contentContainer]));
			w13.TopAttach = 2;
			w13.BottomAttach = 3;
			// Container child mainContainer.Gtk.Table+TableChild
			this.lineSepararatorEB = new Gtk.Alignment (0.5F, 0.5F, 1F, 1F);
			this.lineSepararatorEB.Name = "lineSepararatorEB";
			// Container child lineSepararatorEB.Gtk.Container+ContainerChild
			this.lineSeparator = new Gtk.HSeparator ();
			this.lineSeparator.Name = "lineSeparator";
			this.lineSepararatorEB.Add (this.lineSeparator);
			this.mainContainer.Add (this.lineSepararatorEB);
			Gtk.Table.TableChild w15 = ((Gtk.Table.TableChild)(this.mainContainer [this.lineSepararatorEB]));
			w15.TopAttach = 1;
			w15.BottomAttach = 2;
			w15.XOptions = Gtk.AttachOptions.Fill;
			w15.YOptions = Gtk.AttachOptions.Fill;
			// Container child mainContainer.Gtk.Table+TableChild
			this.phoneActionsContainerEB = new EventBox ();
			this.phoneActionsContainerEB.Name = "phoneActionsContainerEB";
			// Container child phoneActionsContainerEB.Gtk.Container+ContainerChild
			this.phoneActionsContainer = new Gtk.Table (1, 4, false);
			this.phoneActionsContainer.Name = "phoneActionsContainer";
			// Container child phoneActionsContainer.Gtk.Table+TableChild
			this.phoneImg1EB = new EventBox ();
			this.phoneImg1EB.Name = "phoneImg1EB";
			// Container child phoneImg1EB.Gtk.Container+ContainerChild
			this.phoneImg1 = new Gtk.Image ();
			this.phoneImg1.Name = "phoneImg1";
			this.phoneImg1EB.Add (this.phoneImg1);
			this.phoneActionsContainer.Add (this.phoneImg1EB);
			Gtk.Table.TableChild w17 = ((Gtk.Table.TableChild)(this.phoneActionsContainer [this.phoneImg1EB]));
			w17.YOptions = Gtk.AttachOptions.Fill;
			// Container child phoneActionsContainer.Gtk.Table+TableChild
			this.phoneImg2EB = new EventBox ();
			this.phoneImg2EB.Name = "phoneImg2EB";
			// Container child phoneImg2EB.Gtk.Container+ContainerChild
			this.phoneImg2 = new Gtk.Image ();
			this.phoneImg2.Name = "phoneImg2";
			this.phoneImg2EB.Add (this.phoneImg2);
			this.phoneActionsContainer.Add (this.phoneImg2EB);
			Gtk.Table.TableChild w19 = ((Gtk.Table.TableChild)(this.phoneActionsContainer [this.phoneImg2EB]));
			w19.LeftAttach = 1;
			w19.RightAttach = 2;
			w19.YOptions = Gtk.AttachOptions.Fill;
			// Container child phoneActionsContainer.Gtk.Table+TableChild
			this.phoneImg3EB = new EventBox ();
			this.phoneImg3EB.Name = "phoneImg3EB";
			// Container child phoneImg3EB.Gtk.Container+ContainerChild
			this.phoneImg3 = new Gtk.Image ();
			this.phoneImg3.Name = "phoneImg3";
			this.phoneImg3EB.Add (this.phoneImg3);
			this.phoneActionsContainer.Add (this.phoneImg3EB);
			Gtk.Table.TableChild w21 = ((Gtk.Table.TableChild)(this.phoneActionsContainer [this.phoneImg3EB]));
			w21.LeftAttach = 2;
			w21.RightAttach = 3;
			w21.YOptions = Gtk.AttachOptions.Fill;
			// Container child phoneActionsContainer.Gtk.Table+TableChild
			this.phoneImg4EB = new EventBox ();
			this.phoneImg4EB.Name = "phoneImg4EB";
			// Container child phoneImg4EB.Gtk.Container+ContainerChild
			this.phoneImg4 = new Gtk.Image ();
			this.phoneImg4.Name = "phoneImg4";
			this.phoneImg4EB.Add (this.phoneImg4);
			this.phoneActionsContainer.Add (this.phoneImg4EB);
			Gtk.Table.TableChild w23 = ((Gtk.Table.TableChild)(this.phoneActionsContainer [this.phoneImg4EB]));
			w23.LeftAttach = 3;
			w23.RightAttach = 4;
			w23.YOptions = Gtk.AttachOptions.Fill;
			this.phoneActionsContainerEB.Add (this.phoneActionsContainer);
			this.mainContainer.Add (this.phoneActionsContainerEB);
			Gtk.Table.TableChild w25 = ((Gtk.Table.TableChild)(this.mainContainer [this.phoneActionsContainerEB]));
			w25.TopAttach = 3;
			w25.BottomAttach = 4;
			// YOptions set to 0 keeps the phone row at its natural height rather than letting it
			// stretch.
			w25.YOptions = 0;
			// Container child mainContainer.Gtk.Table+TableChild
			this.replyContainer = new Gtk.Table (1, 2, false);
			this.replyContainer.Name = "replyContainer";
			// Container child replyContainer.Gtk.Table+TableChild
			this.replyTextEntry = new Gtk.Entry ();
			this.replyTextEntry.CanFocus = true;
			this.replyTextEntry.Name = "replyTextEntry";
			this.replyTextEntry.IsEditable = true;
			this.replyTextEntry.InvisibleChar = '●';
			this.replyContainer.Add (this.replyTextEntry);
			Gtk.Table.TableChild w26 = ((Gtk.Table.TableChild)(this.replyContainer [this.replyTextEntry]));
			w26.XPadding = 4;
			w26.YPadding = 2;
			w26.YOptions = Gtk.AttachOptions.Fill;
			// Container child replyContainer.Gtk.Table+TableChild
			this.sendImgEB = new EventBox ();
			this.sendImgEB.Name = "sendImgEB";
			// Container child sendImgEB.Gtk.Container+ContainerChild
			this.sendImage = new Gtk.Image ();
			this.sendImage.Name = "sendImage";
			this.sendImage.Xpad = 8;
			this.sendImgEB.Add (this.sendImage);
			this.replyContainer.Add (this.sendImgEB);
			Gtk.Table.TableChild w28 = ((Gtk.Table.TableChild)(this.replyContainer [this.sendImgEB]));
			w28.LeftAttach = 1;
			w28.RightAttach = 2;
			w28.XOptions = Gtk.AttachOptions.Fill;
			w28.YOptions = Gtk.AttachOptions.Fill;
			this.mainContainer.Add (this.replyContainer);
			Gtk.Table.TableChild w29 = ((Gtk.Table.TableChild)(this.mainContainer [this.replyContainer]));
			w29.TopAttach = 4;
			w29.BottomAttach = 5;
			w29.XOptions = Gtk.AttachOptions.Fill;
			w29.YOptions = Gtk.AttachOptions.Fill;
			// Container child mainContainer.Gtk.Table+TableChild
			this.titleContainer = new Gtk.Table (1, 2, false);
			this.titleContainer.Name = "titleContainer";
			// Container child titleContainer.Gtk.Table+TableChild
			this.closeImgEB = new EventBox ();
			this.closeImgEB.Name = "closeImgEB";
			// Container child closeImgEB.Gtk.Container+ContainerChild
			this.closeImg = new Gtk.Image ();
			this.closeImg.Name = "closeImg";
			this.closeImgEB.Add (this.closeImg);
			this.titleContainer.Add (this.closeImgEB);
			Gtk.Table.TableChild w31 = ((Gtk.Table.TableChild)(this.titleContainer [this.closeImgEB]));
			w31.LeftAttach = 1;
			w31.RightAttach = 2;
			w31.XOptions = 0;
			w31.YOptions = 0;
			// Container child titleContainer.Gtk.Table+TableChild
			this.titleEB = new EventBox ();
			this.titleEB.Name = "titleEB";
			// Container child titleEB.Gtk.Container+ContainerChild
			this.title = new Gtk.Label ();
			this.title.Name = "title";
			this.title.Xalign = 0F;
			this.titleEB.Add (this.title);
			this.titleContainer.Add (this.titleEB);
			Gtk.Table.TableChild w33 = ((Gtk.Table.TableChild)(this.titleContainer [this.titleEB]));
			w33.XPadding = 8;
			w33.YOptions = 0;
			this.mainContainer.Add (this.titleContainer);
			Gtk.Table.TableChild w34 = ((Gtk.Table.TableChild)(this.mainContainer [this.titleContainer]));
			w34.XOptions = Gtk.AttachOptions.Fill;
			w34.YOptions = Gtk.AttachOptions.Fill;
			this.Add (this.mainContainer);
			if ((this.Child != null)) {
				this.Child.ShowAll ();
			}
			this.DefaultWidth = 400;
			this.DefaultHeight = 442;
			// Build ends by showing the window and its children. The constructor hides it after
			// SetLayout.
			this.Show ();
		}
	}
}
