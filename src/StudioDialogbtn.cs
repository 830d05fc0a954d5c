/// <summary>
/// The button of the studio's frame and wallpaper picker; it works as Dialogbtn does.
/// </summary>
public class StudioDialogbtn : Dialogbtn
{
}
