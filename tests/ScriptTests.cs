/*
 * Drives the static Script setters and getters for how elements' overhead parts take their colour,
 * linetype, plot colour and plot weight. Each setter returns whether it accepted the value. Each
 * test sets every value it reads back, so no check depends on what another test left in the
 * document.
 */
using Rhino.DocObjects;
using VisualARQ;
using Xunit;

namespace Tests
{
    /// <summary>The kernel's Script API: the overhead display settings of the document.</summary>
    public class ScriptTests
    {
        [Fact]
        public void OverheadSettingsAreReadBackAsSet()
        {
            // Setters return true when they store the value; these sources are only checked for
            // being accepted, not read back.
            Assert.True(Script.SetElementsOverheadColorSource(ObjectColorSource.ColorFromObject));
            Assert.True(Script.SetElementsOverheadLinetypeSource(ObjectLinetypeSource.LinetypeFromObject));
            Assert.True(Script.SetElementsOverheadPlotColorSource(ObjectPlotColorSource.PlotColorFromDisplay));
            Assert.True(Script.SetElementsOverheadLinetypeIndex(3));
            Assert.Equal(3, Script.GetElementsOverheadLinetypeIndex());

            // The source is set to from-object before the weight, because under the layer source
            // the getter reports 0.0, as the next test shows.
            Assert.True(Script.SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource.PlotWeightFromObject));
            Assert.True(Script.SetElementsOverheadPlotWeight(0.35));
            Assert.Equal(0.35, Script.GetElementsOverheadPlotWeight());
        }

        [Fact]
        public void PlotWeightDependsOnItsSource()
        {
            Assert.True(Script.SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource.PlotWeightFromObject));
            Assert.True(Script.SetElementsOverheadPlotWeight(0.5));
            Assert.True(Script.SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource.PlotWeightFromLayer));
            // With the layer source the getter gives 0.0, yet the stored 0.5 is kept and returns
            // once the source is from-object again.
            Assert.Equal(0.0, Script.GetElementsOverheadPlotWeight());
            Assert.True(Script.SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource.PlotWeightFromObject));
            Assert.Equal(0.5, Script.GetElementsOverheadPlotWeight());
        }

        [Fact]
        public void InvalidSettingsAreRefusedAndLeaveTheOldValue()
        {
            Assert.True(Script.SetElementsOverheadLinetypeIndex(2));
            // A negative index is refused with false, and the 2 stays in place.
            Assert.False(Script.SetElementsOverheadLinetypeIndex(-2));
            Assert.Equal(2, Script.GetElementsOverheadLinetypeIndex());

            Assert.True(Script.SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource.PlotWeightFromObject));
            Assert.True(Script.SetElementsOverheadPlotWeight(0.25));
            Assert.False(Script.SetElementsOverheadPlotWeight(-0.5));
            Assert.Equal(0.25, Script.GetElementsOverheadPlotWeight());

            // 42 is cast to the enum without being one of its named members, and the setter
            // answers false.
            Assert.False(Script.SetElementsOverheadColorSource((ObjectColorSource)42));
        }
    }
}
