/*
 * Combo box view model for choosing whether point-based elements are filtered to all, only
 * face-based or only hosted ones. The selection is read from and written to the
 * FilterElementsConfiguration passed in, and visibility depends on the user's smart dimensions
 * proficiency level.
 */
using System.Collections.ObjectModel;
using System.Windows;
using RenteVo.CommonControls.UI;
using RenteVo.CommonControls.UI.DisplayModel;
using RenteVo.Common.Model;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Ac.Mui;
using Localization = Ac.Mui.Localization;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Mark;

public class PointBasedFaceOrHostedFilterComboboxVm :
    ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        get
        {
            // At Standard proficiency the combo box is hidden whatever value SetVisibility stored;
            // other levels use the stored value, which starts as Collapsed.
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.Standard)
                return Visibility.Collapsed;
            else
                return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    private Visibility _isVisible = Visibility.Collapsed;


    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;
        Init();
    }
    public PointBasedFaceOrHostedFilterComboboxVm() 
    {
        Init();
    }


    private void Init()
    {
        // Each entry pairs the enum name as key, a localized caption, and the enum value.
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.All.ToString(),
                Localization.GetString("globalCaptionAll"),
                PointFaceOrHostBasedFilter.All)
            ,
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),
                Localization.GetString("globalCaptionOnlyFaceBased"),
                PointFaceOrHostBasedFilter.OnlyFaceBased)
            ,
            new DisplayModel<PointFaceOrHostBasedFilter>(
                PointFaceOrHostBasedFilter.OnlyHosted.ToString(),
                Localization.GetString("globalCaptionOnlyHosted"),
                PointFaceOrHostBasedFilter.OnlyHosted),
        };
    }

    public override PointFaceOrHostBasedFilter CurrentItem
    {
        // This object keeps no selection of its own; both accessors go straight to the model, so a
        // change persists in the configuration.
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility) => IsVisible = visibility;
}
