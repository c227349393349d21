/*
 * Runs one style, options and placement chain for furniture and another for user elements, each
 * built on a block added to the active document that holds a single 1 by 0.5 by 0.8 box. The
 * generic helper solves the creators in order and feeds each output into the matching decomposer.
 * It checks that the name, block, rotation, scale and plane come back unchanged and that the
 * placed object's clipping box matches the transformed block. A last test erases a style before
 * use and expects the element creator to fail.
 */
using System;
using System.Linq;
using Grasshopper.Kernel;
using Quavevia.Grasshopper.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The furniture and element components, wired as in a definition.</summary>
    public class FurnitureElementTests
    {
        /// <summary>A block of the document holding a box 1 x 0.5 x 0.8 at the origin.</summary>
        static TB_Block Block(string name)
        {
            Tibo.Database db = Tibo.Database.Active;
            // The block record is added to the block table under the given name, and then one
            // entity holding the box geometry is added into it.
            Tibo.DbObject block = db.Add("TbDbBlockTableRecord", db.Table("TbDbBlockTableRecord"), name);
            db.Add("TbDbEntity", block).Geometry = new Box(Plane.WorldXY, new Interval(0, 1), new Interval(0, 0.5), new Interval(0, 0.8)).ToBrep();
            return new TB_Block(block.Id);
        }

        /// <summary>Makes a style with a block, options turning it a quarter and doubling it along
        /// X, places it at (10, 0, 0) and reads each back.</summary>
        static void Chain<T, S>(GH_Component styleCreate, GH_Component styleDecompose, GH_Component optionCreate, Func<GH_Component> optionDecompose, GH_Component create, GH_Component decompose)
            where T : GhVaProduct where S : GhVaStyle
        {
            // The block name carries the product type's name, so the two chains add differently
            // named blocks.
            TB_Block block = Block("Chair " + typeof(T).Name);
            Solve.Component(styleCreate, "Chair", null, block, block);
            Solve.Component(styleDecompose, styleCreate.Params.Output[0]);
            Assert.Equal("Chair", Solve.Single<string>(styleDecompose, 0));
            Assert.Equal(block.Id, Assert.Single(Solve.Output(styleDecompose, 2).Cast<TB_Block>()).Id);

            Solve.Component(optionCreate, styleCreate.Params.Output[0], Math.PI / 2, new Vector3d(2, 1, 1));
            // optionDecompose is a factory because a fresh decomposer is needed again later to
            // read the options the placed object carries.
            var options = Solve.Component(optionDecompose(), optionCreate.Params.Output[0]);
            Assert.Equal(Solve.Single<S>(styleCreate, 0).Id, Solve.Single<S>(options, 0).Id);
            Assert.Equal((Math.PI / 2, new Vector3d(2, 1, 1)), (Solve.Single<double>(options, 1), Solve.Single<Vector3d>(options, 2)));

            var plane = new Plane(new Point3d(10, 0, 0), Vector3d.ZAxis);
            Solve.Component(create, plane, optionCreate.Params.Output[0]);
            Solve.Component(decompose, create.Params.Output[0]);
            Assert.Equal(plane, Solve.Single<Plane>(decompose, 0));
            Assert.Equal(Math.PI / 2, Solve.Single<double>(Solve.Component(optionDecompose(), decompose.Params.Output[1]), 1));
            // Scaling X by 2 gives 2 by 0.5 by 0.8; the quarter turn about Z moves it to x from
            // -0.5 to 0 and y from 0 to 2; placing it at x = 10 gives 9.5 to 10. So the scale is
            // applied before the turn.
            Solve.AssertBox(new BoundingBox(9.5, 0, 0, 10, 2, 0.8), Solve.Single<T>(create, 0).ClippingBox);
        }

        [Fact]
        public void FurnitureShowsItsStyleBlockTurnedScaledAndPlaced()
        {
            Chain<GhVaFurniture, GhVaFurnitureStyle>(new GhVaFurnitureStyleCreate(), new GhVaFurnitureStyleDecompose(), new GhVaFurnitureOptionCreate(), () => new GhVaFurnitureOptionComponents(), new GhVaFurnitureCreate(), new GhVaFurnitureComponents());
        }

        [Fact]
        public void ElementShowsItsStyleBlockTurnedScaledAndPlaced()
        {
            Chain<GhVaUserElement, GhVaUserElementStyle>(new GhVaUserElementStyleCreate(), new GhVaUserElementStyleDecompose(), new GhVaUserElementOptionCreate(), () => new GhVaUserElementOptionComponents(), new GhVaUserElementCreate(), new GhVaUserElementComponents());
        }

        [Fact]
        public void ElementOfAnErasedStyleIsNotMade()
        {
            var style = Solve.Component(new GhVaUserElementStyleCreate(), "Gone", null, Block("Gone"), Block("Gone plan"));
            // Erasing the style after the creator runs means the options built next point at a
            // style Id whose object is gone.
            Solve.Single<GhVaUserElementStyle>(style, 0).DbObject.Erased = true;
            var options = new GhVaUserElementOption(Solve.Single<GhVaUserElementStyle>(style, 0).Id, 0.0, new Vector3d(1, 1, 1));

            var element = Solve.Component(new GhVaUserElementCreate(), Plane.WorldXY, options);
            Assert.Empty(Solve.Output(element, 0));
            Assert.NotEmpty(element.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }
    }
}
