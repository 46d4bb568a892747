/*
 * Tests three helpers of the extensions. CantReplaceWarningSwallower is fed one failure message
 * with a chosen number of recorded resolution attempts and must either roll back or continue,
 * showing a dialog in one case. The placeholder parameter infos from
 * AdditionalCalculatedParamInfoUtils must carry their captions and flags and be recognised by
 * their exact GUID strings. List view rows are sorted by their default index, and group names are
 * checked for translation in English and German, with the global language restored afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenteVo.BimCore.Enums;
using RenteVo.Revit.Extentions.Common.Controls;
using RenteVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RenteVo.Revit.Extentions.Forms;
using Xunit;

namespace RenteVo.Tests
{
    public class Part005Tests
    {
        /// <summary>
        /// Builds an accessor holding one message of the given failure id and records attempts
        /// resolutions on it; the stub's ResolveFailure only records the current type, so nothing
        /// is actually resolved.
        /// </summary>
        private static FailureProcessingResult Preprocess(FailureDefinitionId id, int attempts)
        {
            var message = new FailureMessageAccessor(id);
            var accessor = new FailuresAccessor(new[] { message });
            for (var i = 0; i < attempts; i++)
            {
                // Types step up from DeleteElements: two attempts record DeleteElements and
                // UnlockConstraints, a third adds DetachElements.
                message.SetCurrentResolutionType(FailureResolutionType.DeleteElements + i);
                accessor.ResolveFailure(message);
            }
            return new CantReplaceWarningSwallower().PreprocessFailures(accessor);
        }

        [Fact]
        public void SwallowerRollsBackRepeatedOrCannotMakeTypeFailuresAndPassesOthers()
        {
            var other = new FailureDefinitionId(System.Guid.NewGuid());
            // TaskDialog.Shown is static and shared by all tests, so its count is taken first to
            // tell whether this test showed a dialog.
            var shown = TaskDialog.Shown.Count;

            // The cannot-make-type failure rolls back even with no attempts and without showing a
            // dialog.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 0));
            Assert.Equal(shown, TaskDialog.Shown.Count);
            // Any other failure continues after two attempts but rolls back after three, and the
            // last dialog shown then has the title Error.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(other, 2));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(other, 3));
            Assert.Equal("Error", TaskDialog.Shown.Last().Key);
        }

        [Fact]
        public void PlaceholdersCarryCaptionsAndAreRecognisedByExactGuid()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var create = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.True(create.Virtual && create.Uid.IsCreateSharedParamGuid());
            // create's caption must match the one given by the other Construct method for the
            // create-shared-parameter placeholder.
            Assert.Equal(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name, create.Name);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(("Sort Mark Number", ParameterSource.Calculated, StorageType.Integer, true),
                (sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
            // A lowercased copy of the GUID is expected not to match, so recognition goes by exact
            // case; a null string is rejected as well.
            Assert.False(AdditionalCalculatedParamInfoUtils.CalculatedSortMarkParamGuid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            Assert.False(((string)null).IsByConfigParam());
        }

        [Fact]
        public void RowsSortByDefaultIndexAndGroupNamesTranslateOutsideEnglish()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 2, 1, true),
            };
            // Sorting follows the third constructor argument: rows holding 0, 1 and 2 there are a,
            // c and b, giving "acb".
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal("acb", string.Concat(rows.Select(r => r.clone.Text)));

            // The localization language is global, so it is saved here and restored in finally to
            // keep other tests unaffected.
            var language = Ac.Mui.Localization.Language;
            try
            {
                Ac.Mui.Localization.Language = "en";
                // In English a group name comes back unchanged; in German Identity Data maps to
                // the labelIdentityData resource, while Dimensions is expected back as it is.
                Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Ac.Mui.Localization.Language = "de";
                Assert.Equal(Ac.Mui.Localization.GetString("labelIdentityData"), ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Ac.Mui.Localization.Language = language;
            }
        }
    }
}
