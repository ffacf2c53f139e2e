/*
 * Tests three helpers. The first is the failures preprocessor, which chooses between continuing
 * and rolling back. The second is the set of calculated-parameter info builders and their Guid
 * checks. The third is the ToString texts and sort comparer used by the list views. The tests
 * assert exact results, so changing a text format or a Guid check breaks them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using PelviTia.BimCore.Enums;
using PelviTia.Revit.Extentions.Calculate.Heating;
using PelviTia.Revit.Extentions.Common.Controls;
using PelviTia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using PelviTia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using PelviTia.Revit.Extentions.Forms;
using Xunit;

namespace PelviTia.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void CantReplaceWarningSwallowerRollsBackOnlyStuckOrTypeFailures()
        {
            var swallower = new CantReplaceWarningSwallower();
            var failures = new FailuresAccessor();
            // With no failure messages, the swallower lets processing continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(failures));

            failures.Messages.Add(new FailureMessageAccessor(new FailureDefinitionId()));
            // A message with a default FailureDefinitionId is not enough to cause a rollback.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(failures));

            // Once a CannotMakeTypeCB failure is present the batch is rolled back, even though the
            // first message alone gave Continue.
            failures.Messages.Add(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(failures));

            // Standard output goes into a StringWriter so the text the swallower writes can be
            // checked.
            var output = new StringWriter();
            Console.SetOut(output);
            // Marks the first message as having tried the Default, DeleteElements and SetValue
            // resolutions, the stuck case in the test name. The result stays a rollback, and the
            // swallower reports that it cannot resolve the failures.
            failures.Messages[0].AttemptedResolutionTypes.AddRange(new[] { FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SetValue });
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(failures));
            Assert.Contains("Cannot resolve failures", output.ToString());
        }

        [Fact]
        public void EachCalculatedParamInfoAnswersOnlyItsOwnCheck()
        {
            // Each builder's Uid must pass exactly one of the three Guid checks, so the checks can
            // tell the parameter kinds apart.
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid;
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid;
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(byConfig.IsByConfigParam() && !byConfig.IsCreateSharedParamGuid() && !byConfig.IsCalculatedSortMarkParamGuid());
            Assert.True(!createShared.IsByConfigParam() && createShared.IsCreateSharedParamGuid() && !createShared.IsCalculatedSortMarkParamGuid());
            Assert.True(!sortMark.Uid.IsByConfigParam() && !sortMark.Uid.IsCreateSharedParamGuid() && sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource._Calculated, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void TextsAndSortOrderAreAsDocumented()
        {
            Assert.Equal("symbolId=1;Power=1200;Length=800", new RadiatorSymbolInfo(new FamilySymbol(new Document()), 1200, 800).ToString());
            // Sort Mark Id is not set, so its slot is empty, but its label and separators stay in
            // place.
            Assert.Equal("CurrentMark : A, New Mark : B, Sort Mark Id : , Last Sort Mark Id : 1, Calculated Index : 2, Last Calculated Index : 3",
                new SortMarkViewItem { CurrentMark = "A", NewMark = "B", LastSortMarkId = "1", CalculatedSortMarkId = "2", LastCalculatedSortMarkId = "3" }.ToString());

            // The two numeric arguments hold different orders. After sorting with the
            // default-index comparer, defaultIndex must run 0, 1, 2.
            var fields = new List<ListViewFieldsOrderListClass> { new(null, 0, 2, true), new(null, 1, 0, true), new(null, 2, 1, false) };
            fields.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { 0, 1, 2 }, fields.Select(f => f.defaultIndex));
        }
    }
}
