/*
 * Declares the theme contract: each getter returns the string value for one visual element,
 * covering window and list backgrounds, primary and accent colors, message bubbles, device online
 * and offline states, buttons and popup text.
 */
namespace net.dalvoro.theme {
	public interface ITheme {
		string GetMainBG();

		string GetColorPrimary();

		string GetColorPrimaryDark();

		string GetColorAccent();

		string GetListItemBG();

		string GetListItemTextColor();

		string GetListItemTextColor2();

		string GetListItemTextColor3();

		string GetListSeparatorColor();

		string GetMessageListBG();

		string GetMessageListSelectedBG();

		string GetMessageListLine();

		string GetMessageMyBG();

		string GetMessageOtherBG();

		string GetDeviceOnline();

		string GetDeviceOffline();

		string GetCircularThumbBG();

		string GetButtonBG();

		string GetButtonTextColor();

		string GetPopupTextColor();
	}
}
