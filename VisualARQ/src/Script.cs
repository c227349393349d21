/*
 * Groups plain data structs for profile dimensions, integer-backed option enumerations and static
 * overhead-display settings inside one abstract base class. The static constructor calls
 * Module1.VA_Init before the first static call or instance creation, and throws if it returns
 * false, so every setter and getter here depends on that step succeeding. Each static method
 * passes its argument straight to the matching Module1 function and returns its result unchanged,
 * keeping no managed state and doing no checks. The structs only carry numbers or curves, so any
 * value, including zero or negative, goes through as given.
 */
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Runtime.InteropServices;

namespace VisualARQ
{
    /// <summary>
    /// The class is abstract, so it is used through derived classes or through its static members.
    /// Referring to a nested struct or enum, such as Script.BeamCutType, does not run the static
    /// constructor, because nested types have their own type initialization.
    /// </summary>
    public abstract class Script
    {
        #region Rectangular profile size
        /// <summary>
        /// Like the other profile size structs, this has public mutable fields and no validation.
        /// default(RectangularProfileSize) gives Width = 0 and Height = 0, which nothing here
        /// rejects.
        /// </summary>
        public struct RectangularProfileSize
        {
            public double Width;
            public double Height;

            /// <summary>
            /// Copies both values as given. A caller that mixes up the argument order gets a
            /// swapped profile without any error.
            /// </summary>
            public RectangularProfileSize(double width, double height)
            {
                Width = width;
                Height = height;
            }
        }
        #endregion

        #region Rectangular rounded profile size
        /// <summary>
        /// Same two dimensions as the plain rectangle, plus one radius for the outer corners. No
        /// check ties the radius to half the smaller side.
        /// </summary>
        public struct RectangularRoundedProfileSize
        {
            public double Width;
            public double Height;
            /// <summary>
            /// Stored as given. A radius of 0 is a valid value here and is passed on unchanged.
            /// </summary>
            public double OuterFilletRadius;

            public RectangularRoundedProfileSize(double width, double height, double outerFilletRadius)
            {
                Width = width;
                Height = height;
                OuterFilletRadius = outerFilletRadius;
            }
        }
        #endregion

        #region Rectangular hollow profile size
        /// <summary>
        /// Extends the rounded rectangle with a wall and an inner corner radius. Nothing checks
        /// that twice WallThickness fits inside Width or Height.
        /// </summary>
        public struct RectangularHollowProfileSize
        {
            public double Width;
            public double Height;
            public double OuterFilletRadius;
            /// <summary>
            /// Compared with CircularHollowProfileSize, this is the second struct that carries a
            /// wall thickness. Here it sits beside separate outer and inner fillet radii.
            /// </summary>
            public double WallThickness;
            public double InnerFilletRadius;

            /// <summary>
            /// The parameter order is width, height, outer radius, wall, inner radius. The fields
            /// are assigned in that same order, so positional calls need to follow it exactly.
            /// </summary>
            public RectangularHollowProfileSize(double width, double height, double outerFilletRadius, double wallThickness, double innerFilletRadius)
            {
                Width = width;
                Height = height;
                OuterFilletRadius = outerFilletRadius;
                WallThickness = wallThickness;
                InnerFilletRadius = innerFilletRadius;
            }
        }
        #endregion

        #region Circular profile size
        /// <summary>
        /// Holds a single radius, with no wall. A value of 0 is accepted.
        /// </summary>
        public struct CircularProfileSize
        {
            public double Radius;
            public CircularProfileSize(double radius)
            {
                Radius = radius;
            }
        }
        #endregion

        #region Circular hollow profile size
        /// <summary>
        /// Hollow version of the circular size. Nothing here checks that WallThickness is less than
        /// Radius.
        /// </summary>
        public struct CircularHollowProfileSize
        {
            public double Radius;
            public double WallThickness;

            public CircularHollowProfileSize(double radius, double wallThickness)
            {
                Radius = radius;
                WallThickness = wallThickness;
            }

        }
        #endregion

        #region Curve profile size
        /// <summary>
        /// The only profile size built from geometry rather than numbers. Copying this struct
        /// copies the Curve references, not the curves, so every copy shares and can change the
        /// same Curve objects.
        /// </summary>
        public struct CurveProfileSize
        {
            public Curve OuterCurve;
            /// <summary>
            /// The array is stored by reference as well. Changes to the caller's array after
            /// construction show through this field, and the field may be null.
            /// </summary>
            public Curve[] InnerCurves;

            /// <summary>
            /// Accepts innerCurves as passed, including null or an empty array. The two-argument
            /// form does not turn null into an empty array.
            /// </summary>
            public CurveProfileSize(Curve outerCurve, Curve[] innerCurves)
            {
                OuterCurve = outerCurve;
                InnerCurves = innerCurves;
            }

            /// <summary>
            /// Builds a size with only an outer boundary. Code reading InnerCurves must handle the
            /// null this leaves, as well as arrays.
            /// </summary>
            public CurveProfileSize(Curve outerCurve)
            {
                OuterCurve = outerCurve;
                // The explicit null makes this constructor assign every field, the same as the
                // two-argument form does.
                InnerCurves = null;
            }
        }
        #endregion

        #region I shape profile size
        /// <summary>
        /// Seven independent numbers that are all stored as given. No relation between them, such
        /// as WebThickness being less than OverallWidth, is enforced.
        /// </summary>
        public struct IShapeProfileSize
        {
            public double OverallWidth;
            public double OverallDepth;
            public double WebThickness;
            public double FlangeThickness;
            public double FilletRadius;
            public double FlangeEdgeRadius;
            /// <summary>
            /// Stored as a plain double with no range check. The struct does not fix its unit or
            /// sign.
            /// </summary>
            public double FlangeSlope;

            public IShapeProfileSize(double overallWidth, double overallDepth, double webThickness, double flangeThickness, double filletRadius, double flangeEdgeRadius, double flangeSlope)
            {
                OverallWidth = overallWidth;
                OverallDepth = overallDepth;
                WebThickness = webThickness;
                FlangeThickness = flangeThickness;
                FilletRadius = filletRadius;
                FlangeEdgeRadius = flangeEdgeRadius;
                FlangeSlope = flangeSlope;
            }
        }
        #endregion

        #region L shape profile size
        public struct LShapeProfileSize
        {
            public double Depth;
            public double Width;
            public double Thickness;
            public double FilletRadius;
            public double EdgeRadius;
            /// <summary>
            /// Stored as given, and not tied to any other field.
            /// </summary>
            public double LegSlope;

            public LShapeProfileSize(double depth, double width, double thickness, double filletRadius, double edgeRadius, double legSlope)
            {
                Depth = depth;
                Width = width;
                Thickness = thickness;
                FilletRadius = filletRadius;
                EdgeRadius = edgeRadius;
                LegSlope = legSlope;
            }
        }
        #endregion

        #region T shape profile size
        /// <summary>
        /// Has the most fields of the profile sizes, with separate edge radii and slopes for web
        /// and flange. The constructor takes nine doubles in field order, so positional calls are
        /// easy to misalign.
        /// </summary>
        public struct TShapeProfileSize
        {
            public double Depth;
            public double FlangeWidth;
            public double WebThickness;
            public double FlangeThickness;
            public double FilletRadius;
            public double FlangeEdgeRadius;
            public double WebEdgeRadius;
            /// <summary>
            /// WebSlope comes before FlangeSlope in both the fields and the constructor parameters.
            /// Calls have to keep that order.
            /// </summary>
            public double WebSlope;
            public double FlangeSlope;

            public TShapeProfileSize(double depth, double flangeWidth, double webThickness, double flangeThickness, double filletRadius, double flangeEdgeRadius, double webEdgeRadius, double webSlope, double flangeSlope)
            {
                Depth = depth;
                FlangeWidth = flangeWidth;
                WebThickness = webThickness;
                FlangeThickness = flangeThickness;
                FilletRadius = filletRadius;
                FlangeEdgeRadius = flangeEdgeRadius;
                WebEdgeRadius = webEdgeRadius;
                WebSlope = webSlope;
                FlangeSlope = flangeSlope;
            }
        }
        #endregion

        #region U shape profile size
        /// <summary>
        /// Same field set as IShapeProfileSize except for the names Depth and FlangeWidth and a
        /// single EdgeRadius.
        /// </summary>
        public struct UShapeProfileSize
        {
            public double Depth;
            public double FlangeWidth;
            public double WebThickness;
            public double FlangeThickness;
            public double FilletRadius;
            public double EdgeRadius;
            public double FlangeSlope;

            public UShapeProfileSize(double depth, double flangeWidth, double webThickness, double flangeThickness, double filletRadius, double edgeRadius, double flangeSlope)
            {
                Depth = depth;
                FlangeWidth = flangeWidth;
                WebThickness = webThickness;
                FlangeThickness = flangeThickness;
                FilletRadius = filletRadius;
                EdgeRadius = edgeRadius;
                FlangeSlope = flangeSlope;
            }
        }
        #endregion

        #region Quarter arch profile size
        /// <summary>
        /// Shares Width, Height and ArcHeight with RomanArchProfileSize. The two structs differ
        /// only in type, so the type chosen is what tells them apart.
        /// </summary>
        public struct QuarterArchProfileSize
        {
            public double Width;
            public double Height;
            /// <summary>
            /// Stored independently of Height. Nothing checks that ArcHeight is at most Height.
            /// </summary>
            public double ArcHeight;

            public QuarterArchProfileSize(double width, double height, double arcHeight)
            {
                Width = width;
                Height = height;
                ArcHeight = arcHeight;
            }
        }
        #endregion

        #region Gothic arch profile size
        /// <summary>
        /// The only arch size that also takes an explicit ArcRadius, alongside the arc height.
        /// </summary>
        public struct GothicArchProfileSize
        {
            public double Width;
            public double Height;
            public double ArcHeight;
            /// <summary>
            /// Stored as given. No check relates it to Width or ArcHeight.
            /// </summary>
            public double ArcRadius;

            public GothicArchProfileSize(double width, double height, double arcHeight, double arcRadius)
            {
                Width = width;
                Height = height;
                ArcHeight = arcHeight;
                ArcRadius = arcRadius;
            }
        }
        #endregion

        #region Roman arch profile size
        /// <summary>
        /// Holds the same three values as the quarter arch.
        /// </summary>
        public struct RomanArchProfileSize
        {
            public double Width;
            public double Height;
            public double ArcHeight;

            public RomanArchProfileSize(double width, double height, double arcHeight)
            {
                Width = width;
                Height = height;
                ArcHeight = arcHeight;
            }
        }
        #endregion

        #region Enum
        /// <summary>
        /// Every enum below gives each member an explicit integer, so reordering members does not
        /// change their values. Changing a number does change what a cast to or from int produces.
        /// </summary>
        public enum AnnotationStyleSource
        {
            FromParent = 0,
            FromObject = 1
        }

        /// <summary>
        /// None is 0, so default(BeamCutType) and an uninitialized field both read as None.
        /// </summary>
        public enum BeamCutType
        {
            None = 0,
            MiterJoint = 1,
            Horizontal = 2,
            Vertical = 3
        }

        /// <summary>
        /// Values run row by row over a 3x3 grid, with value = row * 3 + column. For example,
        /// BottomLeft is row 2, column 0, giving 2 * 3 + 0 = 6, and Center is 1 * 3 + 1 = 4.
        /// </summary>
        public enum BeamProfileAlignment
        {
            TopLeft = 0,
            TopMiddle = 1,
            TopRight = 2,
            MiddleLeft = 3,
            Center = 4,
            MiddleRight = 5,
            BottomLeft = 6,
            BottomMiddle = 7,
            BottomRight = 8,
        }

        /// <summary>
        /// Uses the same 3x3 numbering as BeamProfileAlignment, so the two types share the same
        /// integer for each position. They are still separate types, and converting between them
        /// needs a cast.
        /// </summary>
        public enum ColumnAlignment
        {
            TopLeft = 0,
            TopMiddle = 1,
            TopRight = 2,
            MiddleLeft = 3,
            Center = 4,
            MiddleRight = 5,
            BottomLeft = 6,
            BottomMiddle = 7,
            BottomRight = 8
        }

        /// <summary>
        /// Top is 0, so it is the default value of this enum.
        /// </summary>
        public enum ColumnExtendDirection
        {
            Top = 0,
            Bottom = 1
        }

        /// <summary>
        /// None is 0 and is the default value.
        /// </summary>
        public enum ColumnInsertMark
        {
            None = 0,
            Triangular = 1,
            Circular = 2,
            Axis = 3
        }

        public enum CurtainWallAlignment
        {
            Left = 0,
            Center = 1,
            Right = 2,
            ByStyle = 3
        }

        /// <summary>
        /// The numbering skips 2. Casting the integer 2 still gives a value of this type, but it
        /// matches no named member.
        /// </summary>
        public enum CurtainWallExtendDirection
        {
            AnyExtension = 0,
            ExtendTop = 1,
            /// <summary>
            /// Is 3 rather than 2, so arithmetic on these values, such as incrementing, lands on
            /// unnamed values.
            /// </summary>
            ExtendBottom = 3
        }

        public enum CurtainWallPanelAlignment
        {
            Interior = 0,
            Center = 1,
            Exterior = 2
        }

        public enum CurtainWallPanelStyle
        {
            FlatPanels = 0,
            FitPathPanels = 1
        }

        public enum CurtainWallSupportType
        {
            Vertical = 0,
            Horizontal = 1
        }

        public enum ElementModifierOperation
        {
            Unite = 0,
            Intersect = 1,
            Subtract = 2
        }

        public enum FontSource
        {
            FromParent = 0,
            FromObject = 1
        }

        /// <summary>
        /// A flags enum, so Bold | Italic is 1 | 16 = 17. Normal is 0, so HasFlag(Normal) is true
        /// for every value; test for plain text with equality instead.
        /// </summary>
        [FlagsAttribute] public enum FontStyle
        {
            Normal = 0,
            Bold = 1,
            /// <summary>
            /// Uses bit 16 and leaves the bits between 1 and 16 unnamed.
            /// </summary>
            Italic = 16
        }

        public enum GridAssemblyDivisionType
        {
            None = 0,
            DivisionCount = 1,
            FixedWidth = 2,
            Horizontal = 3,
            Vertical = 4
        }

        public enum GridAssemblyFitType
        {
            TrimCell = 0,
            ExtendCell = 1
        }

        public enum GridAssemblyInfillType
        {
            ByParent = 0,
            SinglePanel = 1,
            Empty = 2,
            CurtainWall = 3
        }

        /// <summary>
        /// The only enum here with a negative member.
        /// </summary>
        public enum GridAssemblyOrientation
        {
            Vertical = 0,
            Horizontal = 1,
            /// <summary>
            /// Uses -1, so default(GridAssemblyOrientation) is Vertical (0), not Undefined.
            /// </summary>
            Undefined = -1
        }

        public enum GridAssemblyStartEndFit
        {
            CenterAlign = 0,
            TrimAtEnd = 1,
            TrimAtStart = 2
        }

        public enum LayerSource
        {
            FromParent = 0,
            FromObject = 1
        }

        public enum MaterialSource
        {
            FromParent = 0,
            FromObject = 1,
            FromLayer = 2
        }

        public enum OpeningApertureType
        {
            Swing = 0,
            Sliding = 1,
            Awning = 2,
            Hopper = 3,
            Hung = 4
        }

        public enum OpeningCutDepthSource
        {
            Opening = 0,
            Auto = 1
        }

        public enum OpeningFrameDepthSource
        {
            Frame = 0,
            Host = 1
        }

        public enum OpeningHandleEscutcheon
        {
            Rectangle = 0,
            Circle = 1,
            Square = 2,
        }

        public enum OpeningHandleHorizontalAlignment
        {
            Edge = 0,
            Center = 1
        }

        public enum OpeningHandleOrientation
        {
            Vertical = 0,
            Horizontal = 1
        }

        public enum OpeningHandleSide
        {
            Interior = 0,
            Exterior = 1
        }

        public enum OpeningHandleType
        {
            Lever = 0,
            Knob = 1,
            Embeded = 2
        }

        public enum OpeningHandleVerticalAlignment
        {
            Top = 0,
            Middle = 1,
            Bottom = 2
        }

        public enum OpeningHorizontalAlignment
        {
            Left = 0,
            Center = 1,
            Right = 2
        }

        public enum OpeningHostAlignment
        {
            Interior = 0,
            Center = 1,
            Exterior = 2
        }

        public enum OpeningLeavesAlignment
        {
            Interior = 0,
            Center = 1,
            Exterior = 2
        }

        public enum OpeningSide
        {
            Left = 0,
            Right = 1
        }

        public enum OpeningVerticalAlignment
        {
            Bottom = 0,
            Top = 1
        }

        public enum ParameterType
        {
            Unknown = 0,
            Text = 1,
            Integer = 2,
            Number = 3,
            Length = 4,
            Area = 5,
            Volume = 6,
            Angle = 7,
            Scale = 8,
            Ratio = 9,
            Percentage = 10,
            Boolean = 11,
            Currency = 12,
            Point = 13
        }

        /// <summary>
        /// The numbering skips 2, so FromParent lines up with PatternSource.FromParent at 3.
        /// </summary>
        public enum PatternColorSource
        {
            FromLayer = 0,
            FromObject = 1,
            /// <summary>
            /// Has the same integer as PatternSource.FromParent. A cast between the two enums keeps
            /// FromLayer, FromObject and FromParent matched.
            /// </summary>
            FromParent = 3
        }

        /// <summary>
        /// Values 0 to 4 are all named. FromPrintOrDisplay (2) has no counterpart in
        /// PatternColorSource.
        /// </summary>
        public enum PatternSource
        {
            FromLayer = 0,
            FromObject = 1,
            FromPrintOrDisplay = 2,
            FromParent = 3,
            None = 4
        }

        /// <summary>
        /// A flags enum, so Section | Projection | Overhead = 1 | 2 | 4 = 7 combines all three
        /// modes.
        /// </summary>
        [FlagsAttribute] public enum PlanVisibility
        {
            /// <summary>
            /// Hidden is 0, meaning no bits set. HasFlag(Hidden) is true for every value, so check
            /// for hidden with equality to Hidden.
            /// </summary>
            Hidden = 0,
            Section = 1,
            Projection = 2,
            Overhead = 4
        }

        public enum RailingAlignment
        {
            Left = 0,
            Center = 1,
            Right = 2
        }

        public enum RailingBalusterHorizontalAlignment
        {
            Exterior = 0,
            Center = 1,
            Interior = 2
        }

        public enum RailingBalusterPathAlignment
        {
            Start = 0,
            Center = 1,
            End = 2,
            Justify = 3
        }

        public enum RailingPostHorizontalAlignment
        {
            Exterior = 0,
            Center = 1,
            Interior = 2
        }

        public enum RailingRailEndStyle
        {
            Plumb = 0,
            Square = 1
        }

        public enum RailingRailHorizontalAlignment
        {
            Exterior = 0,
            Center = 1,
            Interior = 2
        }

        public enum RailingRailJointStyle
        {
            None = 0,
            Break = 1,
            Miter = 2,
            Flat = 3
        }

        public enum RailingRailOrientation
        {
            Aligned = 0,
            Vertical = 1
        }

        public enum RailingRailVerticalAlignment
        {
            Top = 0,
            Center = 1,
            Bottom = 2
        }

        public enum RoofType
        {
            Shed = 0,
            Gable = 1,
            Hip = 2,
            Composite = 3
        }

        public enum SectionPatternColorSource
        {
            Object = 0,
            Parent = 1,
            Layer = 2,
            Display = 3
        }

        public enum SectionPatternSource
        {
            Object = 0,
            Parent = 1,
            None = 2
        }

        public enum SlabAlignment
        {
            Top = 0,
            Center = 1,
            Bottom = 2
        }

        public enum SlabLayerType
        {
            Normal = 0,
            Core = 1
        }

        /// <summary>
        /// The named values are 0, 1, 2 and 255.
        /// </summary>
        public enum SlabStyleEdgeCutType
        {
            Square = 0,
            Plumb = 1,
            Flat = 2,
            /// <summary>
            /// Sits at 255, far from the other members, so a range check over 0 to 2 would leave it
            /// out.
            /// </summary>
            ByStyle = 255
        }

        public enum SpaceType
        {
            Room = 0,
            Building = 1
        }

        public enum StairAlignment
        {
            Left = 0,
            Center = 1,
            Right = 2
        }

        public enum StairComponentType
        {
            Landing = 0,
            Ramp = 1,
            Steps = 2
        }

        public enum StairLandingContour
        {
            Rect = 0,
            Curved = 1
        }

        public enum StairLandingTurnDirection
        {
            NoTurns = 0,
            TurnsLeft = 1,
            TurnsRight = 2,
            TurnsBalanced = 3
        }

        public enum StairWinderType
        {
            Fixed = 0,
            Balanced = 1,
            SinglePoint = 2
        }

        public enum ValueSource
        {
            None = 0,
            Object = 1,
            Style = 2
        }

        public enum VisibilitySource
        {
            FromParent = 0,
            Hidden = 1,
            FromLayer = 2
        }

        public enum WallAlignment
        {
            Left = 0,
            Center = 1,
            Right = 2
        }

        public enum WallExtendDirection
        {
            Top = 0,
            Bottom = 1
        }

        public enum WallLayerType
        {
            Normal = 0,
            Core = 1
        }

        /// <summary>
        /// A flags enum, so Ends | Openings = 3 wraps layers at both. None is 0, and HasFlag(None)
        /// is always true.
        /// </summary>
        [FlagsAttribute] public enum WallLayerWrapping
        {
            None = 0,
            Ends = 1,
            Openings = 2
        }
        #endregion

        /// <summary>
        /// A public constructor on an abstract class can only be reached through a derived class's
        /// constructor. It does nothing here, because initialization is in the static constructor.
        /// </summary>
        public Script()
        {
        }

        /// <summary>
        /// The runtime calls this at most once per application domain, before the first instance of
        /// Script is made or its first static member is used. If VA_Init returns false, the
        /// FileLoadException is wrapped in a TypeInitializationException, and every later use of
        /// Script fails the same way without calling VA_Init again.
        /// </summary>
        static Script()
        {
            // Initialize the C++ module state
            if (!Module1.VA_Init())
                throw new System.IO.FileLoadException("Failed to load VisualARQ Plug-In");
        }

        // Default settings
        #region Set Elements Overhead Color Source
        /// <summary>
        /// Sets the overriden color source for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="colorSource">The Overhead color source to be used, e.g. ObjectColorSource.ColorFromLayer.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadColorSource(ObjectColorSource colorSource)
        {
            // The enum value is forwarded as is, and the returned flag is passed back without any
            // managed-side retry or state change.
            bool rc = Module1.VA_SetElementsOverheadColorSource(colorSource);
            return rc;
        }
        #endregion // Set Elements Overhead Color Source

        #region Set Elements Overhead Linetype Source
        /// <summary>
        /// Sets the overriden linetype source for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="linetypeSource">The Overhead linetype source to be used, e.g. ObjectLinetypeSource.LinetypeFromLayer.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadLinetypeSource(ObjectLinetypeSource linetypeSource)
        {
            // Passes the source straight through. A false result is only returned, not thrown.
            bool rc = Module1.VA_SetElementsOverheadLinetypeSource(linetypeSource);
            return rc;
        }
        #endregion // Set Elements Overhead Linetype Source

        #region Get Elements Overhead Linetype Index
        /// <summary>
        /// Gets the overriden linetype index for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <returns>The linetype index.</returns>
        public static int GetElementsOverheadLinetypeIndex()
        {
            // The index comes straight from the call. Nothing checks it against the document's
            // linetype table before it is returned.
            int rc = Module1.VA_GetElementsOverheadLinetypeIndex();
            return rc;
        }
        #endregion // Get Elements Overhead Linetype Index

        #region Set Elements Overhead Linetype Index
        /// <summary>
        /// Sets the overriden linetype index for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="linetypeIndex">The linetype index.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadLinetypeIndex(int linetypeIndex)
        {
            // Any int, including negative values, is forwarded without a range check. Whether it
            // is accepted shows only in the returned bool.
            bool rc = Module1.VA_SetElementsOverheadLinetypeIndex(linetypeIndex);
            return rc;
        }
        #endregion // Set Elements Overhead Linetype Index

        #region Set Elements Overhead Plot Weight Source
        /// <summary>
        /// Sets the overriden plot weight source for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="plotWeightSource">The plot weight source.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadPlotWeightSource(ObjectPlotWeightSource plotWeightSource)
        {
            // Same pass-through pattern as the other source setters.
            bool rc = Module1.VA_SetElementsOverheadPlotWeightSource(plotWeightSource);
            return rc;
        }
        #endregion // Set Elements Overhead Plot Weight Source

        #region Get Elements Overhead Plot Weight
        /// <summary>
        /// Gets the plot weight for VisualARQ elements representation in Overhead plan visibility mode given its plot weight source.
        /// </summary>
        /// <returns>Returns the plot weight for the current plot weight source.</returns>
        public static double GetElementsOverheadPlotWeight()
        {
            // Returns whatever double the call gives. Per the summary, the result depends on the
            // plot weight source set through SetElementsOverheadPlotWeightSource.
            double rc = Module1.VA_GetElementsOverheadPlotWeight();
            return rc;
        }
        #endregion // Get Elements Overhead Plot Weight

        #region Set Elements Overhead Plot Weight
        /// <summary>
        /// Sets the plot weight for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="plotWeight">The plot weight.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadPlotWeight(double plotWeight)
        {
            // Zero and negative weights are forwarded unchanged, and only the returned flag
            // reports the outcome.
            bool rc = Module1.VA_SetElementsOverheadPlotWeight(plotWeight);
            return rc;
        }
        #endregion // Set Elements Overhead Plot Weight

        #region Set Elements Overhead Plot Color Source
        /// <summary>
        /// Sets the overriden plot color source for VisualARQ elements representation in Overhead plan visibility mode.
        /// </summary>
        /// <param name="plotColorSource">The plot color source.</param>
        /// <returns>true if successfull; false otherwise.</returns>
        public static bool SetElementsOverheadPlotColorSource(ObjectPlotColorSource plotColorSource)
        {
            // The last of the overhead setters. Like the others, it triggers the static
            // constructor on first use and returns the call's bool unchanged.
            bool rc = Module1.VA_SetElementsOverheadPlotColorSource(plotColorSource);
            return rc;
        }
        #endregion // Set Elements Overhead Plot Color Source
    }
}
