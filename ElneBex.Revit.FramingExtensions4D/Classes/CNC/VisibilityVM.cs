/*
 * Keeps the front, side and back visibility flags for a view, with front and side on by default.
 * SettingsChangeed enforces a link between them: once side or back is on, front is forced on and
 * marked read-only, and with both off front becomes editable again. Two ways to copy exist, the
 * copy constructor and GetCopy, and they differ in which state they carry over.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElneBex.Revit.FramingExtensions4D.Annotations;
using System.Xml.Serialization;
using static Ac.Mui.Localization;

namespace ElneBex.Revit.FramingExtensions4D.Classes.CNC;

public class VisibilityVM : INotifyPropertyChanged
{

    public event PropertyChangedEventHandler PropertyChanged;
    private bool _back;
    private bool _front = true;
    private bool _side = true;
    /// <summary>
    /// Starts true to match the defaults, where side is already on and front is therefore locked.
    /// </summary>
    private bool _isMainGeomentryFrontReadOnly = true;

    public VisibilityVM()
    {
            
    }

    /// <summary>
    /// Copies the three flags and the precast option through the setters;
    /// IsMainGeomentryFrontReadOnly is not copied and keeps its default of true.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
        IncludePrecastConcreateToConreate = from.IncludePrecastConcreateToConreate;
    }

    public bool Front
    {
        get => _front;
        set
        {
            _front = value;
            OnPropertyChanged("Front");
        }
    }

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged("Side");
        }
    }

    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged("Back");
        }
    }

    /// <summary>
    /// Plain auto-property, so changing it raises no notification and does not trigger
    /// SettingsChangeed.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; } = false;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get
        {
            return _isMainGeomentryFrontReadOnly;
        }
        set
        {
            _isMainGeomentryFrontReadOnly = value;
            OnPropertyChanged("IsMainGeomentryFrontReadOnly");
        }
    }

    /// <summary>
    /// Matches the PropertyChanged handler signature. Example: with Side true, Front becomes true
    /// and read-only. If attached to this object's own event, those assignments raise the event
    /// again and re-enter; the guards make the second pass change nothing, so it stops.
    /// </summary>
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                if (!IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }

                if (!Front)
                {
                    Front = true;
                }

            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// MemberwiseClone copies every field, including the read-only flag. Clearing PropertyChanged
    /// keeps the original's subscribers from hearing changes made to the copy.
    /// </summary>
    public VisibilityVM GetCopy()
    {
        var copy = (VisibilityVM)this.MemberwiseClone();
        copy.PropertyChanged = null;
        return copy;
    }
}
