/*
 * Lists the clipboard data formats as byte values, starting from Text = 0 and increasing by one in
 * declared order.
 */
namespace net.jalvotor.clipboard
{
    public enum ClipboardFormat : byte
    {
        Text = 0,
        UnicodeText,
        Dib,
        Bitmap,
        EnhancedMetafile,
        MetafilePict,
        SymbolicLink,
        Dif,
        Tiff,
        OemText,
        Palette,
        PenData,
        Riff,
        WaveAudio,
        FileDrop,
        Locale,
        Html,
        Rtf,
        CommaSeparatedValue,
        StringFormat,
        Serializable
    };
}
