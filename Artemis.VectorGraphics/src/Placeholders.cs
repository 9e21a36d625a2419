// Blank placeholders for missing art: each class stands for one drawing that the code names
// (achievement icons, dialog icons); none holds any drawing.
using System.Windows.Controls;

namespace Artemis.VectorGraphics
{
	/// <summary>
	/// Every class here derives from UserControl and declares nothing. Each therefore has a public
	/// parameterless constructor and null Content, and draws nothing. In a layout it takes only the
	/// size that its Width, Height or container gives it. It can be named in XAML or created with
	/// new like any control.
	/// </summary>
	public class Alarm : UserControl { }
	public class AlarmSave : UserControl { }
	public class Bang : UserControl { }
	public class BoxDisc : UserControl { }
	public class BriefcaseClock : UserControl { }
	public class CartoonBroom : UserControl { }
	public class CartoonClockPaper : UserControl { }
	public class CartoonEraser : UserControl { }
	public class CartoonManager : UserControl { }
	public class CartoonPaintBrush : UserControl { }
	public class CartoonSaxaphone : UserControl { }
	public class CartoonStopwatchRed : UserControl { }
	public class Check : UserControl { }
	/// <summary>
	/// Inside Artemis.VectorGraphics this type hides System.Windows.Clipboard for unqualified uses,
	/// since types in the enclosing namespace win over imported ones.
	/// </summary>
	public class Clipboard : UserControl { }
	public class CoffeeCup : UserControl { }
	public class Compass : UserControl { }
	public class ConfusedMan : UserControl { }
	/// <summary>
	/// In this namespace an unqualified Console means this control, not System.Console, so code
	/// here must qualify the system type.
	/// </summary>
	public class Console : UserControl { }
	public class CowboyHat : UserControl { }
	public class CrosswalkWait : UserControl { }
	public class DatabaseDisk : UserControl { }
	public class DatabaseExport : UserControl { }
	public class DeskLamp : UserControl { }
	public class DeskLampDisk : UserControl { }
	public class DocumentBox : UserControl { }
	public class DollarBills : UserControl { }
	public class Evolution : UserControl { }
	public class Factory : UserControl { }
	public class Fellowship : UserControl { }
	public class FileCard : UserControl { }
	public class FireworksGreen : UserControl { }
	public class FlashDrive : UserControl { }
	public class Funnel : UserControl { }
	public class Gear : UserControl { }
	public class HardHat : UserControl { }
	public class Hourglass : UserControl { }
	public class HourglassClock : UserControl { }
	public class Katana : UserControl { }
	public class LifePreserver : UserControl { }
	public class Megaphone : UserControl { }
	public class MergeSign : UserControl { }
	public class MusicNotes : UserControl { }
	public class NinjaStar : UserControl { }
	public class OliveWreath : UserControl { }
	public class OlympicRowing : UserControl { }
	public class PenAndStickies : UserControl { }
	public class PieChart : UserControl { }
	public class PotStylus : UserControl { }
	public class PowerDrill : UserControl { }
	public class Quiet : UserControl { }
	public class RecycleArrows : UserControl { }
	public class Rocket : UserControl { }
	public class RuffledMap : UserControl { }
	public class SlipperySurfaceSign : UserControl { }
	public class Soldier : UserControl { }
	public class Stop : UserControl { }
	/// <summary>
	/// Likewise hides System.Diagnostics.Stopwatch for unqualified uses inside
	/// Artemis.VectorGraphics.
	/// </summary>
	public class Stopwatch : UserControl { }
	public class StopwatchSearch : UserControl { }
	public class StopwatchSmall : UserControl { }
	public class Tomato : UserControl { }
	public class Troops : UserControl { }
	public class Trophy : UserControl { }
}
