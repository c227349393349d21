/*
 * Checks the option goo types and their parameters. HoldAndPass puts a value into one parameter's
 * persistent data, wires a second parameter to it inside a new Grasshopper document and solves, so
 * each test reads what arrived downstream. Hatch, text and parameter options are each checked for
 * the values they keep after passing and duplication. The tests also cover their defaults, casting
 * from text, cancelled prompts and the icon size of each option parameter.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The base library's options, held by their parameters in a document.</summary>
    public class OptionTests
    {
        /// <summary>Places a parameter holding the value and another wired to it; returns what the second holds.</summary>
        static List<IGH_Goo> HoldAndPass<T>(GH_PersistentParam<T> source, GH_PersistentParam<T> target, T value) where T : class, IGH_Goo
        {
            // A new document for each call keeps tests from sharing solution state. Both
            // parameters must be added before NewSolution, or the target would have no solved
            // items.
            var doc = new GH_Document();
            source.SetPersistentData(value);
            // Wiring is done before the objects join the document. The target collects from the
            // source's persistent data when the solution runs.
            target.AddSource(source);
            doc.AddObject(source, false);
            doc.AddObject(target, false);
            // Runs the solution. Afterwards the target's VolatileItems hold what it collected, one
            // goo per item.
            doc.NewSolution(false);
            return target.VolatileItems.ToList();
        }

        [Fact]
        public void HatchOptionParamHoldsOptionsAndDuplicatesKeepAllValues()
        {
            var option = new TB_HatchOption("ANSI31", 45.0, 2.0, Color.Red);
            var held = HoldAndPass<TB_HatchOption>(new TB_HatchOptionParam(), new TB_HatchOptionParam(), option);

            // Duplicate must give a distinct object, so NotSame rules out a copy that is the
            // original instance. The four getters then confirm that each field survived.
            var copy = (TB_HatchOption)Assert.Single(held).Duplicate();
            Assert.NotSame(option, copy);
            Assert.Equal("ANSI31", copy.patternName());
            Assert.Equal(45.0, copy.patternAngle());
            Assert.Equal(2.0, copy.patternScale());
            Assert.Equal(Color.Red, copy.patternColor());
        }

        [Fact]
        public void HatchOptionDefaultsToSolidAndTextResetsTheRest()
        {
            var option = new TB_HatchOption();
            // Comparing one tuple checks all four defaults in a single assertion: name SOLID,
            // angle 0, scale 1 and a transparent colour.
            Assert.Equal(("SOLID", 0.0, 1.0, Color.Transparent), (option.patternName(), option.patternAngle(), option.patternScale(), option.patternColor()));

            option = new TB_HatchOption("GRID", 30.0, 5.0, Color.Blue);
            // Casting from text sets only the pattern name and resets angle, scale and colour to
            // their defaults. The GRID values set just before must therefore be gone.
            Assert.True(option.CastFrom(new GH_String("DOTS")));
            Assert.Equal(("DOTS", 0.0, 1.0, Color.Transparent), (option.patternName(), option.patternAngle(), option.patternScale(), option.patternColor()));

            // A number is refused: CastFrom returns false and the option keeps the name it had.
            Assert.False(option.CastFrom(new GH_Number(3.0)));
            Assert.Equal("DOTS", option.patternName());
        }

        [Fact]
        public void TextOptionParamHoldsTextStyles()
        {
            // The font size is 12, but the option's own height, 2, is the one ToString reports.
            var font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.World);
            var option = new TB_TextOption(font, 2.0);
            var held = HoldAndPass<TB_TextOption>(new TB_TextOptionParam(), new TB_TextOptionParam(), option);

            // The machine may stand another family in for Arial; the text names the font's own.
            Assert.Equal("[TextOption: Font=" + font.Name + " Bold, Height=2]", Assert.Single(held).ToString());
            Assert.Equal("Text Style", held[0].TypeName);
            Assert.Equal("VisualARQ Text Style", held[0].TypeDescription);
        }

        [Fact]
        public void ParameterOptionParamHoldsOptionsAndItsPromptsCancel()
        {
            var defaults = new TB_ParameterOption();
            Assert.Equal(("General", 0, ""), (defaults.category(), defaults.type(), defaults.description()));

            var param = new TB_ParameterOptionParam();
            // param is kept as the source so that its prompts can be tried after the solution.
            var held = HoldAndPass<TB_ParameterOption>(param, new TB_ParameterOptionParam(), new TB_ParameterOption("Dimensions", 2, "Width of the door"));
            var copy = (TB_ParameterOption)Assert.Single(held).Duplicate();
            Assert.Equal(("Dimensions", 2, "Width of the door"), (copy.category(), copy.type(), copy.description()));

            // Both prompts cancel and leave the persistent data set before untouched, as the
            // category check after them shows.
            Assert.Equal(GH_GetterResult.cancel, param.PromptForSingle());
            Assert.Equal(GH_GetterResult.cancel, param.PromptForMultiple());
            Assert.Equal("Dimensions", ((TB_ParameterOption)param.PersistentData.Single()).category());
        }

        [Fact]
        public void OptionParamsShowTheirIcons()
        {
            // Each of the three option parameters must supply a 24 by 24 icon.
            Assert.Equal(new Size(24, 24), new TB_HatchOptionParam().Icon_24x24.Size);
            Assert.Equal(new Size(24, 24), new TB_TextOptionParam().Icon_24x24.Size);
            Assert.Equal(new Size(24, 24), new TB_ParameterOptionParam().Icon_24x24.Size);
        }
    }
}
