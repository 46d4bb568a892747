/*
 * Checks that CutsPrecollectorEmpty returns its own Cuts list, the same instance with its earlier
 * entry. This holds even with a null first argument and whatever faces are passed.
 */
using System.Collections.Generic;
using RenteVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using RenteVo.GeometryAnalyzer.Models;
using Xunit;

namespace RenteVo.Tests
{
    public class Part010Tests
    {
        [Fact]
        public void CollectPossibleCutsReturnsItsOwnCutsList()
        {
            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());

            var cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });

            Assert.Same(precollector.Cuts, cuts);
        }
    }
}
