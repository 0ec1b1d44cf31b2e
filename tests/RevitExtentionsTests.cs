/*
 * Tests for three Revit helpers: a line comparer used for de-duplication, a failure preprocessor
 * that chooses between continuing and rolling back, and a radiator symbol description. A fourth
 * test covers a cut precollector that only hands back its own list.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElneBex.Geometry;
using ElneBex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ElneBex.GeometryAnalyzer.Models;
using ElneBex.Revit.Extentions.Calculate.Heating;
using ElneBex.Revit.Extentions.Forms;
using Xunit;

namespace Program.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void LineComparer_CountsLinesWithTheSameEndsOnce()
        {
            var first = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3 + 1e-12));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

            // The same three lines go through both a HashSet and LINQ Distinct with the comparer,
            // so its Equals and GetHashCode have to agree with each other. Either way the three
            // lines reduce to two.
            var set = new HashSet<Line>(new LineComparer()) { first, same, reversed };

            Assert.Equal(2, set.Count);
            Assert.Equal(2, new[] { first, same, reversed }.Distinct(new LineComparer()).Count());
            // A null second argument gives false instead of throwing.
            Assert.False(new LineComparer().Equals(first, null));
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackTypeFailuresAndRepeatedResolutions()
        {
            var swallower = new CantReplaceWarningSwallower();
            var accessor = new FailuresAccessor();
            // An accessor with no failures, and then one with a single failure and one default
            // resolution, both let the transaction continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(accessor));

            accessor.PostFailure(new FailureMessageAccessor(new FailureDefinitionId(System.Guid.NewGuid())), FailureResolutionType.Default);
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(accessor));

            var typeFailure = new FailuresAccessor();
            typeFailure.PostFailure(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
            // A type-creation failure forces a rollback without showing any dialog.
            // TaskDialog.ShownTexts stays empty.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(typeFailure));
            Assert.Empty(TaskDialog.ShownTexts);

            var repeated = new FailuresAccessor();
            repeated.PostFailure(new FailureMessageAccessor(new FailureDefinitionId(System.Guid.NewGuid())),
                FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.SkipElements);
            // A failure that carries several resolution types also rolls back. Unlike the type
            // failure, it shows exactly one dialog, with the rollback text.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(repeated));
            Assert.Equal("Cannot resolve failures - transaction will be rolled back.", Assert.Single(TaskDialog.ShownTexts));
        }

        [Fact]
        public void RadiatorSymbolInfoAndEmptyCutsPrecollector()
        {
            var document = new Document();
            // An extra element is created before the symbol so the symbol is not the document's
            // first element. The expected text carries symbolId=2.
            new Element(document);
            var symbol = new FamilySymbol(document);
            Assert.Equal("symbolId=2;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());

            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());
            // The precollector ignores its inputs, including a null first argument and an empty
            // face list, and returns the same list instance it exposes as Cuts.
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo>()));
        }
    }
}
