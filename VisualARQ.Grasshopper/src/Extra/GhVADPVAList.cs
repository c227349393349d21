/*
 * Defines a set of Grasshopper value-list objects, each a GH_ValueList subclass. Each constructor
 * sets the object's panel placement and text, empties the inherited item list and fills it with
 * fixed choices. Each item pairs a label shown to the user with an expression string, and the list
 * outputs the evaluated expression of the picked item. Most lists therefore yield small integer
 * codes, while the property list yields quoted text. The classes share no state; each overrides a
 * fixed GUID, a toolbar exposure and an icon fetched by a resource key.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;


using System.Drawing;

namespace VisualARQ.Grasshopper.Extra
{
  /// <summary>
  /// Offers vertical alignment of openings as integer codes; picking Top makes the list output 1
  /// and Bottom 0.
  /// </summary>
  public class GhVaOpeningAlignVer : GH_ValueList
  {
    public GhVaOpeningAlignVer()
    {
      // Category and SubCategory decide which tab and panel group holds the object; every list in
      // this file except the property list uses this same pair.
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Opening Vertical Alignment";
      Description = "Provides a list of opening vertical alignment values.";
      // Values is the item list owned by the base class, so adding through this local alias fills
      // the object itself.
      var itemz = Values;
      // Clearing first drops any items the base constructor put there, so only the choices added
      // below appear.
      itemz.Clear();



      // The second argument is an expression that Grasshopper evaluates, so "0" comes out as the
      // number 0 rather than text, and a connected input receives an integer code.
      itemz.Add(new GH_ValueListItem("Bottom", "0"));
      itemz.Add(new GH_ValueListItem("Top", "1"));

    }



    /// <summary>
    /// Grasshopper stores this GUID in saved definitions to recreate the object, so it must stay
    /// fixed and unique; changing it leaves older files unable to find the object.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{20421AE7-33D2-454A-892F-5BABDD14FDDB}");
    /// <summary>
    /// Exposure chooses the toolbar section; here the obscure flag is added on top of tertiary,
    /// which only this list and the opening side list do.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.tertiary | GH_Exposure.obscure;
    /// <summary>
    /// The icon is fetched by a resource key that matches the class name; some classes below share
    /// a key instead.
    /// </summary>
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningAlignVer");
  }


  /// <summary>
  /// Nine-way alignment laid out as a 3 by 3 grid read row by row, so code = row * 3 + column; for
  /// example, Bottom Middle is row 2, column 1, giving 2*3+1 = 7.
  /// </summary>
  public class GhVaBeamAlign : GH_ValueList
  {
    public GhVaBeamAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Beam Alignment";
      Description = "Provides a list of beam alignment values.";
      var itemz = Values;
      itemz.Clear();




			// The codes are the written strings, not the item positions, so reordering these lines
			// would keep each label paired with its code.
			itemz.Add(new GH_ValueListItem("Top Left", "0"));
			itemz.Add(new GH_ValueListItem("Top Middle", "1"));
			itemz.Add(new GH_ValueListItem("Top Right", "2"));
			itemz.Add(new GH_ValueListItem("Middle Left", "3"));
			itemz.Add(new GH_ValueListItem("Center", "4"));
			itemz.Add(new GH_ValueListItem("Middle Right", "5"));
			itemz.Add(new GH_ValueListItem("Bottom Left", "6"));
			itemz.Add(new GH_ValueListItem("Bottom Middle", "7"));
      itemz.Add(new GH_ValueListItem("Bottom Right", "8"));

		}



    public override Guid ComponentGuid => new Guid("{AF7446EE-A6B1-4A88-95C0-02CD0162068D}");
    /// <summary>
    /// Secondary places beam alignment in the same toolbar section as column alignment.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.secondary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamAlign");
  }

  /// <summary>
  /// Uses the same nine labels and codes as beam and column alignment, here for placing the grid of
  /// fixed-cell curtain wall styles.
  /// </summary>
  public class GhVaCurtainWallStyleAlignType : GH_ValueList
  {
    public GhVaCurtainWallStyleAlignType()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Curtain Wall Grid Alignment";
      Description = "Provides a list of preset align types for fixed cell curtain wall styles.";
      var itemz = Values;
      itemz.Clear();




			// Center is 4, the middle of the 0 to 8 range, matching the middle cell of the 3 by 3
			// grid.
			itemz.Add(new GH_ValueListItem("Top Left", "0"));
			itemz.Add(new GH_ValueListItem("Top Middle", "1"));
			itemz.Add(new GH_ValueListItem("Top Right", "2"));
			itemz.Add(new GH_ValueListItem("Middle Left", "3"));
			itemz.Add(new GH_ValueListItem("Center", "4"));
			itemz.Add(new GH_ValueListItem("Middle Right", "5"));
			itemz.Add(new GH_ValueListItem("Bottom Left", "6"));
			itemz.Add(new GH_ValueListItem("Bottom Middle", "7"));
      itemz.Add(new GH_ValueListItem("Bottom Right", "8"));

		}



    public override Guid ComponentGuid => new Guid("{65A4F18B-65AD-4303-986A-5041078C1D5C}");
    /// <summary>
    /// Every curtain wall list in this file uses the senary section, grouping them together on the
    /// toolbar.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.senary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallStyleAlignType");
  }

  /// <summary>
  /// Chooses how the final cell is fitted for fixed-cell styles, where 0 trims it and 1 extends it.
  /// </summary>
  public class GhVaCurtainWallStyleLastFitType : GH_ValueList
  {
    public GhVaCurtainWallStyleLastFitType()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Style Last Fit Type";
      Description = "Provides a list of preset last cell fit types for fixed cell curtain wall styles.";
      var itemz = Values;
      itemz.Clear();





      // Only the label text is shown to users; just "0" or "1" reaches the connected input.
      itemz.Add(new GH_ValueListItem("Trim last cell to fit", "0"));
      itemz.Add(new GH_ValueListItem("Extend last cell to fit", "1"));
    }



    public override Guid ComponentGuid => new Guid("{F0DB5087-7E16-43E6-83C1-0F9817640C4A}");
    public override GH_Exposure Exposure => GH_Exposure.senary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallStyleLastFitType");
  }

  /// <summary>
  /// Offers three horizontal positions, coded 0 Left, 1 Center and 2 Right.
  /// </summary>
  public class GhVaCurtainWallAlign : GH_ValueList
  {
    public GhVaCurtainWallAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Curtain Wall Alignment";
      Description = "Provides a list of curtain wall alignment values.";
      var itemz = Values;
      itemz.Clear();





      itemz.Add(new GH_ValueListItem("Left", "0"));
			itemz.Add(new GH_ValueListItem("Center", "1"));
			itemz.Add(new GH_ValueListItem("Right", "2"));

		}



    public override Guid ComponentGuid => new Guid("{FE094A7F-5E66-4454-827F-B49C174FE97B}");
    public override GH_Exposure Exposure => GH_Exposure.senary;
    /// <summary>
    /// Reuses the GhVaAlignHor icon key, which the railing horizontal alignment list also uses,
    /// instead of a key named after this class.
    /// </summary>
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaAlignHor");
  }

  /// <summary>
  /// Offers three infill choices whose codes follow the written order, so Empty outputs 1 and
  /// Curtain wall outputs 2.
  /// </summary>
  public class GhVaCurtainWallInfillType : GH_ValueList
  {
    public GhVaCurtainWallInfillType()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Infill Type";
      Description = "Provides a list of preset curtain wall infill types.";
      var itemz = Values;
      itemz.Clear();




			itemz.Add(new GH_ValueListItem("Single panel", "0"));
			itemz.Add(new GH_ValueListItem("Empty", "1"));
      itemz.Add(new GH_ValueListItem("Curtain wall", "2"));
		}



    public override Guid ComponentGuid => new Guid("{34B10BEB-6948-498E-A530-EB24BCE12C87}");
    public override GH_Exposure Exposure => GH_Exposure.senary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallInfillType");
  }

  /// <summary>
  /// Offers two support orientations, 0 Vertical and 1 Horizontal.
  /// </summary>
  public class GhVaCurtainWallSupportType : GH_ValueList
  {
    public GhVaCurtainWallSupportType()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Support Type";
      Description = "Provides a list of preset curtain wall support types.";
      var itemz = Values;
      itemz.Clear();




            itemz.Add(new GH_ValueListItem("Vertical", "0"));
      itemz.Add(new GH_ValueListItem("Horizontal", "1"));
    }



    public override Guid ComponentGuid => new Guid("{6575DA8B-AC4C-4CC5-9668-918BA1A26F13}");
    public override GH_Exposure Exposure => GH_Exposure.senary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallSupportType");
  }


  /// <summary>
  /// Offers door aperture kinds, 0 Swing and 1 Sliding, placed in the tertiary section alongside
  /// the opening lists.
  /// </summary>
  public class GhVaDoorType : GH_ValueList
  {
    public GhVaDoorType()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Door Type";
      Description = "Provides a list of door aperture types.";
      var itemz = Values;
      itemz.Clear();




      itemz.Add(new GH_ValueListItem("Swing", "0"));
      itemz.Add(new GH_ValueListItem("Sliding", "1"));
    }



    public override Guid ComponentGuid => new Guid("{BD4FA1BA-8722-449C-9E53-D8D89882A569}");
    public override GH_Exposure Exposure => GH_Exposure.tertiary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaDoorType");
  }


  /// <summary>
  /// Offers opening side as 0 Left or 1 Right; like opening vertical alignment, it is both tertiary
  /// and obscure.
  /// </summary>
  public class GhVaOpeningSide : GH_ValueList
  {
    public GhVaOpeningSide()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Opening Side";
      Description = "Provides a list of opening side values.";
      var itemz = Values;
      itemz.Clear();





      itemz.Add(new GH_ValueListItem("Left", "0"));
      itemz.Add(new GH_ValueListItem("Right", "1"));

    }



    public override Guid ComponentGuid => new Guid("{634A65FC-2116-4D89-93BC-429D1D4FBF11}");
    public override GH_Exposure Exposure => GH_Exposure.tertiary | GH_Exposure.obscure;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningSide");
  }


  // C O L U M N 
  public class GhVaColumnAlign : GH_ValueList
  {
    /// <summary>
    /// Uses the same 3 by 3 code layout as beam alignment, so Middle Right is row 1, column 2,
    /// giving 1*3+2 = 5.
    /// </summary>
    public GhVaColumnAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Column Alignment";
      Description = "Provides a list of column alignment values.";
      var itemz = Values;
      itemz.Clear();


      itemz.Add(new GH_ValueListItem("Top Left", "0"));
      itemz.Add(new GH_ValueListItem("Top Middle", "1"));
      itemz.Add(new GH_ValueListItem("Top Right", "2"));
      itemz.Add(new GH_ValueListItem("Middle Left", "3"));
      itemz.Add(new GH_ValueListItem("Center", "4"));
      itemz.Add(new GH_ValueListItem("Middle Right", "5"));
      itemz.Add(new GH_ValueListItem("Bottom Left", "6"));
      itemz.Add(new GH_ValueListItem("Bottom Middle", "7"));
      itemz.Add(new GH_ValueListItem("Bottom Right", "8"));

    }

    public override Guid ComponentGuid => new Guid("{FFD7ECDF-CC5B-4029-9FDE-A8C9AC71BCDD}");
    public override GH_Exposure Exposure => GH_Exposure.secondary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaColumnAlign");
  }



  // P R O P E R T I E S
  public class GhVaPropertyName : GH_ValueList
  {
    /// <summary>
    /// Unlike the other lists, this one sits in the VisualARQ tab under D.Generics and yields text.
    /// Each expression is a quoted string literal, so picking volume outputs the text volume,
    /// without quotes, rather than a number.
    /// </summary>
    public GhVaPropertyName()
    {
      Category = "VisualARQ";
      SubCategory = "D.Generics";
      Name = "Property name";
      Description = "Shows a list of VisualARQ object properties.";
      var itemz = Values;
      itemz.Clear();

      // The label and the quoted text match, so the shown name is exactly the string sent on. A
      // new entry needs the inner escaped quotes to stay a text literal rather than a bare
      // expression.
      itemz.Add(new GH_ValueListItem("name", "\"name\""));
			itemz.Add(new GH_ValueListItem("description", "\"description\""));
			itemz.Add(new GH_ValueListItem("tag", "\"tag\""));
			itemz.Add(new GH_ValueListItem("volume", "\"volume\""));
			itemz.Add(new GH_ValueListItem("area", "\"area\""));
			itemz.Add(new GH_ValueListItem("length", "\"length\""));
			itemz.Add(new GH_ValueListItem("width", "\"width\""));
			itemz.Add(new GH_ValueListItem("height", "\"height\""));
			itemz.Add(new GH_ValueListItem("elevation", "\"elevation\""));
			itemz.Add(new GH_ValueListItem("alignment", "\"alignment\""));
			itemz.Add(new GH_ValueListItem("alignmentOffset", "\"alignmentOffset\""));
			itemz.Add(new GH_ValueListItem("profileRoll", "\"profileRoll\""));
			itemz.Add(new GH_ValueListItem("rotation", "\"rotation\""));
			itemz.Add(new GH_ValueListItem("openingSide", "\"openingSide\""));
			itemz.Add(new GH_ValueListItem("verticalAlignment", "\"verticalAlignment\""));
			itemz.Add(new GH_ValueListItem("maxAperture", "\"maxAperture\""));
			itemz.Add(new GH_ValueListItem("aperture", "\"aperture\""));
			itemz.Add(new GH_ValueListItem("stepCount", "\"stepCount\""));
			itemz.Add(new GH_ValueListItem("tread", "\"tread\""));
			itemz.Add(new GH_ValueListItem("riser", "\"riser\""));
			itemz.Add(new GH_ValueListItem("thickness", "\"thickness\""));
			itemz.Add(new GH_ValueListItem("type", "\"type\""));
			itemz.Add(new GH_ValueListItem("edgeType", "\"edgeType\""));
			// The string is emitted with its letter case as written, so this entry keeps its
			// capital G while the others start lowercase.
			itemz.Add(new GH_ValueListItem("GeneralSlope", "\"GeneralSlope\""));
			itemz.Add(new GH_ValueListItem("topHeight", "\"topHeight\""));
			itemz.Add(new GH_ValueListItem("style", "\"style\""));
    }



    public override Guid ComponentGuid => new Guid("{D62D050A-1DA1-4B6B-9129-3A02F795684C}");
    /// <summary>
    /// Primary exposure puts this list in the first section of its panel.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.primary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaPropertyName");
  }


  // R A I L I N G
  // R A I L I N G   B A L U S T E R   A L I G N 
  public class GhVaRailingBalusterPathAlign : GH_ValueList
  {
    /// <summary>
    /// Offers four baluster placements along the path, coded 0 Start through 3 Justify.
    /// </summary>
    public GhVaRailingBalusterPathAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Baluster Path Alignment";
      Description = "Provides a list of railing baluster path alignment values.";
      var itemz = Values;
      itemz.Clear();



      itemz.Add(new GH_ValueListItem("Start", "0"));
      itemz.Add(new GH_ValueListItem("Middle", "1"));
      itemz.Add(new GH_ValueListItem("End", "2"));
      itemz.Add(new GH_ValueListItem("Justify", "3"));
    }



    public override Guid ComponentGuid => new Guid("{E3491A53-253D-496F-923E-DD29DF77344C}");
    /// <summary>
    /// Every railing list here shares the quarternary section.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRailingBalusterPathAlign");
  }


  // R A I L I N G   H O R I Z O N T A L    A L I G N 
  public class GhVaRailingHorAlign : GH_ValueList
  {
    /// <summary>
    /// Offers three horizontal positions, coded 0 Exterior, 1 Center and 2 Interior.
    /// </summary>
    public GhVaRailingHorAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Railing Horizontal Alignment";
      Description = "Provides a list of railing horizontal alignment values.";
      var itemz = Values;
      itemz.Clear();



      itemz.Add(new GH_ValueListItem("Exterior", "0"));
      itemz.Add(new GH_ValueListItem("Center", "1"));
      itemz.Add(new GH_ValueListItem("Interior", "2"));

    }



    public override Guid ComponentGuid => new Guid("{5EA1E310-7F27-4454-8949-001E5C518BA3}");
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    /// <summary>
    /// Shares the GhVaAlignHor icon key with curtain wall alignment rather than using its own class
    /// name.
    /// </summary>
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaAlignHor");
  }

  // R A I L I N G   E N D   S T Y L E 
  public class GhVaRailingRailEndStyle : GH_ValueList
  {
    /// <summary>
    /// Plumb is 0 and Square is 1, the reverse of the roof edge cut list where Square is 0 and
    /// Plumb is 1, so codes from the two lists are not interchangeable.
    /// </summary>
    public GhVaRailingRailEndStyle()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Rail End Style";
      Description = "Provides a list of railing rail end style values.";
      var itemz = Values;
      itemz.Clear();

      itemz.Add(new GH_ValueListItem("Plumb", "0"));
      itemz.Add(new GH_ValueListItem("Square", "1"));
    }



    public override Guid ComponentGuid => new Guid("{7D3FD248-2B53-4B70-B921-F013C2C3EF05}");
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRailingRailEndStyle");
  }


  // R A I L I N G    R A I L   O R I E N T A T I O N 
  public class GhVaRailingRailOrientation : GH_ValueList
  {
    /// <summary>
    /// Offers two rail orientations, coded 0 Aligned and 1 Vertical.
    /// </summary>
    public GhVaRailingRailOrientation()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Rail Orientation";
      Description = "Provides a list of railing rail orientation values.";
      var itemz = Values;
      itemz.Clear();



      itemz.Add(new GH_ValueListItem("Aligned", "0"));
      itemz.Add(new GH_ValueListItem("Vertical", "1"));
    }



    public override Guid ComponentGuid => new Guid("{E730B955-01E7-4420-91F6-E4D956D0BCD1}");
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRailingRailOrientation");
  }

  // R A I L I N G   R A I L   J O I N T
  public class GhVaRailingRailJoint : GH_ValueList
  {
    /// <summary>
    /// Offers joint codes 0 to 3, with None as 0.
    /// </summary>
    public GhVaRailingRailJoint()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Rail Joint";
      Description = "Provides a list of railing rail joint values.";
      var itemz = Values;
      itemz.Clear();

      itemz.Add(new GH_ValueListItem("None", "0"));
      itemz.Add(new GH_ValueListItem("Break", "1"));
      // Flat is 3 here but 2 in the roof edge cut list, so the same label can carry different
      // codes depending on the list.
      itemz.Add(new GH_ValueListItem("Miter", "2"));
      itemz.Add(new GH_ValueListItem("Flat", "3"));
    }



    public override Guid ComponentGuid => new Guid("{554FA117-7EBC-407C-9ED9-C867246FE9CB}");
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRailingRailJoint");
  }

  // R A I L I N G   V E R T I C A L   A L I G N
  public class GhVaRailingVerAlign : GH_ValueList
  {
    /// <summary>
    /// Top is 0 here, while opening vertical alignment gives Top the code 1 and Bottom 0; each list
    /// keeps its own numbering.
    /// </summary>
    public GhVaRailingVerAlign()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Railing Vertical Alignment";
      Description = "Provides a list of railing vertical alignment values.";
      var itemz = Values;
      itemz.Clear();

      itemz.Add(new GH_ValueListItem("Top", "0"));
      itemz.Add(new GH_ValueListItem("Center", "1"));
      itemz.Add(new GH_ValueListItem("Bottom", "2"));

    }



    public override Guid ComponentGuid => new Guid("{50CEBA51-3DC6-4F5E-8BAE-49B71DD67181}");
    public override GH_Exposure Exposure => GH_Exposure.quarternary;
    /// <summary>
    /// Uses the shared GhVaAlignVer icon key rather than a key named after this class.
    /// </summary>
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaAlignVer");
  }



  // R O O F 
  // R O O F   E D G E   C U T
  public class GhVaRoofEdgeCut : GH_ValueList
  {
    /// <summary>
    /// Edge cut codes run from 0 to 2, then By Style jumps to 255 instead of continuing at 3.
    /// </summary>
    public GhVaRoofEdgeCut()
    {
      Category = "Params";
      SubCategory = "Architectural inputs";
      Name = "Roof Edge Cut";
      Description = "Provides a list of preset roof edge cut types.";
      var itemz = Values;
      itemz.Clear();



      itemz.Add(new GH_ValueListItem("Square", "0"));
      itemz.Add(new GH_ValueListItem("Plumb", "1"));
      itemz.Add(new GH_ValueListItem("Flat", "2"));
      // Picking By Style outputs 255, so any code that maps these values must handle the gap
      // between 2 and 255.
      itemz.Add(new GH_ValueListItem("By Style", "255"));
    }



    public override Guid ComponentGuid => new Guid("{9897A8E2-EBAF-4B40-BCA5-CE3D5A91EE2C}");
    /// <summary>
    /// Quinary places the roof list in its own toolbar section, apart from the railing and curtain
    /// wall groups.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.quinary;
    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofEdgeCut");
  }
}
