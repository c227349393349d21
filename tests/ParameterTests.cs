/*
 * Tests the plug-in's parameters as they are held in Grasshopper and Rhino documents. Collect adds
 * a single parameter to a new Grasshopper document and solves it to read its items. BakedWall and
 * BakedColumn place objects in the active Rhino document for the prompt tests to select. The tests
 * cover baking a referenced wall, picking selected objects by class, loading references written to
 * a chunk or given by name, warnings for objects that cannot be found, the pipeline's filtered
 * listing as objects are baked and erased, and styles taken from text. Most tests first set
 * RhinoDoc.ActiveDoc to a new document, so selections and bakes from other tests cannot leak in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Xunit;

namespace Tests
{
    /// <summary>The plug-in's parameters holding its goo in a document.</summary>
    public class ParameterTests
    {
        /// <summary>
        /// Solves a lone parameter, so its items come only from its persistent data or from what
        /// its prompts stored. Referenced objects are loaded during this solution, as the tests
        /// that read paths afterwards rely on.
        /// </summary>
        static List<IGH_Goo> Collect(IGH_Param param)
        {
            var doc = new GH_Document();
            doc.AddObject(param, false);
            doc.NewSolution(false);
            return param.VolatileItems.ToList();
        }

        [Fact]
        public void ProductParamBakesItsObjectIntoTheDocument()
        {
            // Uses a local RhinoDoc rather than the active one. The wall is added to this
            // document's database and baked back into it.
            var doc = new RhinoDoc();
            Tibo.DbObject wall = Tibo.Database.For(doc).Add("VaDbWall");
            // The path runs at y 0.1 from x 0 to 4, and the height is 3. The expected baked box, 0
            // to 4 in X, 0 to 0.2 in Y and 0 to 3 in Z, is a wall 0.2 thick centred on the path.
            wall.Set("PathCurve", new LineCurve(new Point3d(0, 0.1, 0), new Point3d(4, 0.1, 0))).Set("Height", 3.0);
            var param = new GhVaWallParam();
            param.SetPersistentData(new GhVaWall(wall.Id));
            // Solving first loads the referenced wall, so BakeGeometry works on loaded items.
            Collect(param);

            var ids = new List<Guid>();
            Assert.True(param.IsBakeCapable);
            // Baking appends the id of each object it bakes to ids.
            param.BakeGeometry(doc, ids);

            Guid id = Assert.Single(ids);
            // The single baked id is the wall's own Rhino object id.
            Assert.Equal(id, wall.RhinoObjectId);
            Solve.AssertBox(new BoundingBox(0, 0, 0, 4, 0.2, 3), doc.Objects.Find(id).Geometry.GetBoundingBox(true));
        }

        /// <summary>A wall along X at the height y, baked into the active document; its Rhino id.</summary>
        static Guid BakedWall(double y, string name = null)
        {
            GhVaWall wall = Solve.Wall(new LineCurve(new Point3d(0, y, 0), new Point3d(4, y, 0)), new GhVaWallOption());
            // The name may be null. The pipeline test passes names so it can filter on them.
            wall.DbObject.Name = name;
            Guid id;
            // The attributes are null, and the new object's id comes back through the out
            // argument.
            Assert.True(wall.BakeGeometry(RhinoDoc.ActiveDoc, null, out id));
            return id;
        }

        /// <summary>A column of the default options, baked into the active document; its Rhino id.</summary>
        static Guid BakedColumn()
        {
            Guid id;
            Assert.True(Solve.Made<GhVaColumn>(new VisualARQ.Grasshopper.Components.GhVaColumnCreate()).BakeGeometry(RhinoDoc.ActiveDoc, null, out id));
            return id;
        }

        static double PathY(IGH_Goo wall)
        {
            // Reads a wall's path back through the wall deconstruct component, whose output 0 is
            // the path curve. The start Y of that curve tells apart the walls BakedWall made.
            return Solve.Single<Curve>(Solve.Component(new VisualARQ.Grasshopper.Components.GhVaWallComponents(), wall), 0).PointAtStart.Y;
        }

        [Fact]
        public void ProductParamReferencesTheSelectedObjectsOfItsClass()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            Guid first = BakedWall(1), second = BakedWall(2);
            var param = new GhVaWallParam();
            // Nothing is selected yet, so the prompt cancels.
            Assert.Equal(GH_GetterResult.cancel, param.PromptForSingle());

            RhinoDoc.ActiveDoc.Objects.Select(second);
            // With only a wall selected, the column parameter cancels: a prompt takes objects of
            // its own class only.
            Assert.Equal(GH_GetterResult.cancel, new GhVaColumnParam().PromptForSingle());
            // The same selection now succeeds for the wall parameter, and the stored item is the
            // wall at y 2.
            Assert.Equal(GH_GetterResult.success, param.PromptForSingle());
            Assert.Equal(2, PathY(Assert.Single(Collect(param))));

            RhinoDoc.ActiveDoc.Objects.Select(first);
            // PromptForMultiple takes both selected walls. They come back as 1 then 2, not in the
            // order they were selected (second, then first).
            Assert.Equal(GH_GetterResult.success, param.PromptForMultiple());
            Assert.Equal(new[] { 1.0, 2.0 }, Collect(param).Select(PathY));
        }

        [Fact]
        public void ProductParamSetOneTakesTheFirstSelectedObjectOfItsClass()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            Guid wall = BakedWall(1), column = BakedColumn();
            RhinoDoc.ActiveDoc.Objects.Select(wall);
            RhinoDoc.ActiveDoc.Objects.Select(column);
            var param = new GhVaColumnParam();

            // With a wall and a column selected, the column parameter skips the wall and takes the
            // column.
            Assert.Equal(GH_GetterResult.success, param.PromptForSingle());
            Assert.Equal(column, ((GhVaColumn)Assert.Single(Collect(param))).DbObject.RhinoObjectId);
        }

        [Fact]
        public void GetObjectPicksTheSelectedVisualArqObjectsAndLoadsItsReferences()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            Guid wall = BakedWall(1), column = BakedColumn();
            // A plain Rhino line is selected along with the others; the picker must leave it out.
            Guid line = RhinoDoc.ActiveDoc.Objects.Add(new LineCurve(new Point3d(0, 0, 0), new Point3d(1, 0, 0)), null);
            foreach (Guid id in new[] { wall, column, line })
                RhinoDoc.ActiveDoc.Objects.Select(id);
            var picking = new GhVaProductContextualParam();
            Assert.Equal(GH_GetterResult.success, picking.PromptForMultiple());
            List<IGH_Goo> picked = Collect(picking);
            // Only the wall and the column come back, in that order, and the line is dropped.
            Assert.Equal(new[] { wall, column }, picked.Select(item => ((GhVaProduct)item).DbObject.RhinoObjectId));
            // picked[0] is a loaded wall, since its path can be read.
            Assert.Equal(1, PathY(picked[0]));

            var referencing = new GhVaProductContextualParam();
            // A wall given by id alone is loaded during Collect, so its path reads back as well.
            referencing.SetPersistentData(new GhVaWall(wall));
            Assert.Equal(1, PathY(Assert.Single(Collect(referencing))));
        }

        [Fact]
        public void ProductParamLoadsItsReferencedObjectsAndWarnsOfOneItCannotFind()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            var written = new GhVaWall(BakedWall(3));
            var chunk = new GH_LooseChunk();
            // The wall is written to a chunk and read into a new goo, which holds only the
            // reference until the solution loads it.
            Assert.True(written.Write(chunk));
            var read = new GhVaWall();
            Assert.True(read.Read(chunk));
            var param = new GhVaWallParam();
            // Three items: the original, its read-back copy, and a reference to a new Guid that no
            // object has.
            param.SetPersistentData(written, read, new GhVaWall(Guid.NewGuid()));

            var items = Collect(param);
            Assert.Equal(new[] { 3.0, 3.0 }, items.Take(2).Select(PathY));
            // The unknown reference yields a null item in its place rather than being dropped, so
            // the indices still line up.
            Assert.Null(items[2]);
            // Only the start and end of the warning are checked; the object's text between the
            // quotes is not.
            Assert.Single(Solve.Warnings(param), warning => warning.StartsWith("Wall '") && warning.EndsWith("' failed to load"));
        }

        [Fact]
        public void BuildingParamLoadsABuildingReferencedByName()
        {
            // The building is made in the active database under the name the goo carries.
            Tibo.DbObject made = Tibo.Database.Active.Add("VaDbBuilding", null, "North block");
            var param = new GhVaBuildingParam();
            // Loading succeeds through the name: the building found is the one made above, and no
            // warning is raised.
            param.SetPersistentData(new GhVaBuilding(new TbDbHandle(987654), "North block"));

            Assert.Equal(made.Id, ((GhVaBuilding)Assert.Single(Collect(param))).Id);
            Assert.Empty(Solve.Warnings(param));
        }

        [Fact]
        public void PipelineListsTheMatchingObjectsInTheDocumentAndFollowsTheirBakingAndErasing()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            // Two of the names differ only in case. The filter North* lists just one wall below,
            // so the match here is case-sensitive.
            BakedWall(1, "North wall");
            BakedWall(2, "north wall");
            BakedWall(3, "South wall");
            // This wall is named to match but is never baked, and the pipeline leaves it out.
            Solve.Wall(new LineCurve(new Point3d(0, 4, 0), new Point3d(4, 4, 0)), new GhVaWallOption()).DbObject.Name = "North unbaked";
            var pipeline = new GhVaPipeline { NameFilter = "North*" };
            var doc = new GH_Document();
            doc.AddObject(pipeline, false);
            // The type filter is set after the pipeline joins the document. The listing is then
            // read straight from VolatileItems, without a NewSolution call.
            pipeline.ToggleTypeFilter(1);
            GhVaWall listed = (GhVaWall)Assert.Single(pipeline.VolatileItems);
            Assert.Equal(1, PathY(listed));

            // The pipeline is empty once the wall is erased and the undo record is closed.
            listed.DbObject.Erased = true;
            Rhino.Commands.Command.EndUndoRecord();
            Assert.Empty(pipeline.VolatileItems);
            // A new matching wall baked at y 5 appears once its undo record ends.
            BakedWall(5, "North again");
            Rhino.Commands.Command.EndUndoRecord();
            Assert.Equal(5, PathY(Assert.Single(pipeline.VolatileItems)));
        }

        [Fact]
        public void PipelineListsTheBuildingsInTheDocumentDatabaseByName()
        {
            RhinoDoc.ActiveDoc = new RhinoDoc();
            GhVaLevel ground = Solve.Made<GhVaLevel>(new VisualARQ.Grasshopper.Components.GhVaLevelCreate(), "Ground", 0.0);
            // Two buildings are made on the Ground level, and only PP Tower matches the filter
            // PP*.
            Solve.Component(new VisualARQ.Grasshopper.Components.GhVaBuildingCreate(), "PP Tower", 0.0, ground);
            Solve.Component(new VisualARQ.Grasshopper.Components.GhVaBuildingCreate(), "Annex", 0.0, ground);
            var pipeline = new GhVaPipeline { NameFilter = "PP*" };
            new GH_Document().AddObject(pipeline, false);
            pipeline.ToggleTypeFilter(0x40000);

            Assert.Equal("PP Tower", ((GhVaBuilding)Assert.Single(pipeline.VolatileItems)).name());
        }

        [Fact]
        public void StyleParamTakesAStyleByItsNameAsText()
        {
            Tibo.Database db = Tibo.Database.Active;
            // The style goes into the database's wall-style table under the name the text input
            // will give.
            Tibo.DbObject style = db.Add("VaDbWallStyle", db.Table("VaDbWallStyle"), "Exterior 30");
            var text = new Param_String();
            // Two texts are given: the first names the style and the second names nothing.
            text.SetPersistentData("Exterior 30", "Nowhere");
            var param = new GhVaWallStyleParam();
            param.AddSource(text);
            var doc = new GH_Document();
            doc.AddObject(text, false);
            doc.AddObject(param, false);
            doc.NewSolution(false);

            // The known name becomes a style goo whose text is that name. The unknown name gives a
            // null item and an error on the parameter, where a missing reference gives a warning.
            var items = param.VolatileItems.ToList();
            Assert.Equal(style.Id, ((GhVaWallStyle)items[0]).Id);
            Assert.Equal("Exterior 30", items[0].ToString());
            Assert.Null(items[1]);
            Assert.NotEmpty(param.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }

        [Fact]
        public void StyleParamWarnsOfAReferencedStyleItCannotFind()
        {
            var param = new GhVaWallStyleParam();
            param.SetPersistentData(new GhVaWallStyle(new TbDbHandle(987654), "Lost style"));

            // A style that cannot be found is kept as one null item, and the warning names it by
            // its stored name.
            Assert.Equal(new IGH_Goo[] { null }, Collect(param));
            Assert.Contains("Wall Style 'Lost style' failed to load", Solve.Warnings(param));
        }

        [Fact]
        public void OptionParamKeepsItsDefault()
        {
            var param = new GhVaWallOptionParam();
            param.SetPersistentData(new GhVaWallOption());

            var option = (GhVaWallOption)Assert.Single(Collect(param));
            // The default option has centre alignment, zero offset and zero height.
            Assert.Equal((VaDbWall.Alignment.kCenter, 0.0, 0.0), (option.alignment(), option.alignmentOffset(), option.height()));
            Assert.Equal("Wall Options", option.TypeName);
        }

        [Fact]
        public void GooIsReadBackAsWritten()
        {
            Tibo.Database db = Tibo.Database.Active;
            Tibo.DbObject style = db.Add("VaDbWallStyle", db.Table("VaDbWallStyle"), "Partition 10");
            // Made from the style's id alone.
            var written = new GhVaWallStyle(style.Id);
            var chunk = new GH_LooseChunk();
            Assert.True(written.Write(chunk));

            var read = new GhVaWallStyle();
            Assert.True(read.Read(chunk));
            // After Read the goo holds only the reference: it counts as referenced but not loaded.
            // LoadObject with a document then fills in Id and Name.
            Assert.True(read.IsReferencedObject);
            Assert.False(read.IsObjectLoaded);
            Assert.True(read.LoadObject(RhinoDoc.ActiveDoc));
            Assert.Equal(style.Id, read.Id);
            Assert.Equal("Partition 10", read.Name);
        }
    }
}
