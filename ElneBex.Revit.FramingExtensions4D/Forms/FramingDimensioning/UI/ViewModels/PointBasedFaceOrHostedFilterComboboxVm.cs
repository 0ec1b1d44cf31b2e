/*
 * Backs a combo box that filters elements by all, face-based only or host-based only. The
 * selection is not held here but read from and written to the FilterElementsConfiguration given to
 * the constructor. Visibility is set from outside through SetVisibility, yet the Manual user
 * proficiency setting overrides it and always hides the control.
 */
using ElneBex.CommonControls.UI.DisplayModel;
using ElneBex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Windows;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;
    private Visibility _isVisible = Visibility.Collapsed;

    public Visibility IsVisible
    {
        // Manual proficiency hides the box whatever was stored; otherwise the stored value
        // applies, which is Collapsed until SetVisibility is called.
        get => GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Manual
            ? Visibility.Collapsed
            : _isVisible;
        private set => SetProperty(ref _isVisible, value);
    }

    
    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }

    /// <summary>
    /// Leaves _model unset, and since CurrentItem reads and writes _model, the selection needs the
    /// model-taking constructor.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    private void Init()
    {
        // Each entry is built from the enum name, a localized caption and the enum value, in the
        // order All, face-based, hosted.
        AvailableItems = new()
        {
            new(PointFaceOrHostBasedFilter.AllElements.ToString(), Ac.Mui.Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.AllElements),
            new(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.OnlyFaceBased),
            new(PointFaceOrHostBasedFilter.OnlyHostBased.ToString(), Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"),
                PointFaceOrHostBasedFilter.OnlyHostBased)
        };
    }

    /// <summary>
    /// Has no backing field of its own, so a selection goes straight into the model's
    /// FaceOrHostBasedFilter and a notification follows the write.
    /// </summary>
    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
