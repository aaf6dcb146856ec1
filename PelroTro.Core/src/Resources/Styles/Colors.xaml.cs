/*
 * Holds the app's color palette as hex string constants that C# code can reference directly,
 * alongside a XAML-backed partial class whose constructor loads its markup. Being const, each
 * value is copied into the calling code at build time, so editing one takes effect only after
 * rebuilding whatever uses it.
 */
namespace PelroTro.Core.Resources.Styles;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Colors
{
    public const string white = "#ffffff";
    public const string red = "#ff0000";
    public const string black = "#000000";
    public const string whitehead = "#F2F1F7";
    public const string whitehead_disabled = "#808080";
    public const string fun_blue = "#1f5abc";
    public const string sea_green = "#298441";
    //https://www.w3schools.com/colors/colors_shades.asp
    public const string parsley = "#146228"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=26a146
    public const string dusty_gray = "#979797";
    public const string silver = "#d2d5dc";
    public const string mercury = "#e6e6e6";
    public const string tango = "#f47c2c";
    public const string atlantis = "#a8cf41";
    public const string pomegranate = "#ee2a24";

    public const string cherry = "#CE2F30";     //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=CE2F30

    public const string fern = "#26a146";
    public const string fern_highlight = "#F1F8F3"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=F1F8F3
    public const string fern_dark = "#2A8040";      //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=2A8040
    public const string fern_light = "#67BD7D";     //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=67BD7D
    public const string fern_light_light = "#e3faea"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=E3FAEA
    public const string fantail = "D2D5DC";
    public const string Alabaster = "#f9f9f9";
    public const string eucalyptus = "#26a146";
    public const string grey_warbler = "#818E97"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=818E97
    public const string grey_warbler_lighter = "#95A2AB"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=95A2AB
    /// <summary>
    /// Same color as whitehead; the two differ only in the letter case of the hex digits.
    /// </summary>
    public const string litchi = "#f2f1f7";
    public const string soil = "#343434";           //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=343434
    public const string page_background_dark = "#222222"; //link: https://www.w3schools.com/colors/colors_picker.asp?colorhex=222222
    /// <summary>
    /// danger, error and cherry hold one value but are separate constants, so changing one leaves
    /// the others as they are.
    /// </summary>
    public const string danger = "#CE2F30";
    /// <summary>
    /// Matches fern and eucalyptus, again as independent constants.
    /// </summary>
    public const string primary = "#26a146";
    public const string warning = "#f5c542";
    public const string error = "#CE2F30";
    public const string error_disabled_colour = "#E48D8E";
    public const string error_dark_colour = "#9A2021";
    public const string dark_gray_colour = "#5A646C";
    public const string light_gray_colour = "#B6BDC1";
    /// <summary>
    /// Eight digits give the #AARRGGBB form; the leading 00 alpha makes it fully transparent
    /// whatever the RGB part says.
    /// </summary>
    public const string transparent_colour = "#00FFFFFF";
    public Colors()
    {
        // Runs the generated loader for the paired XAML; without this call nothing declared in
        // that markup is loaded.
        InitializeComponent();
    }
}
