/*
 * Holds one view position's dimensioning choice (front, back or side) with a flag to create
 * dimensions and a flag to join dimensions between positions. Only CreateDimensions raises a
 * change notification, so a bound UI refreshes on that flag alone, while Position and
 * JoinDimensionsBetweenPositions change silently. Name turns the position into a localized label
 * for display and is kept out of XML serialization.
 */
using Ac.Mui;
using ElneBex.Revit.FramingExtensions4D.Annotations;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Xml.Serialization;
using ElneBex.Revit.FramingDimensioning.Application.ApplicationLevel.Configuration;
using static Ac.Mui.Localization;

namespace ElneBex.Revit.FramingExtensions4D.Classes.CNC;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    private bool _createDimensions;

    public bool CreateDimensions
    {
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged("CreateDimensions");
        }
    }

    /// <summary>
    /// Public field rather than property; XmlSerializer still writes it, and it drives the label
    /// returned by Name.
    /// </summary>
    public DimensionElementsInViewPosition Position;
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Side:
                    return GetString("labelSideElementsInView");
                // Any position without its own label key falls back to the enum member's name, so
                // a new enum value still shows some text.
                default:
                    {
                        return Position.ToString();
                    }
            }
        }
    }

    #region INotifyPropertyChanged implementation

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Setters pass the property name explicitly, so CallerMemberName only supplies it when a
    /// caller omits the argument.
    /// </summary>
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
