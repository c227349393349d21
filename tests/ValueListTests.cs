/*
 * Checks, by reflection over the plug-in's assembly, that each value list gives as its items'
 * codes the integer values of the enum members those items name. It also checks that a list's
 * selection reaches a wired parameter as that code. Enums pairs each list type with its enum, and
 * WithoutEnum holds the lists left out of the enum check; together they must cover every concrete
 * list. Key reduces item names and enum member names alike, so an item matches a member when both
 * give one key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using VisualARQ;
using VisualARQ.Grasshopper.Extra;
using VisualARQ.Grasshopper.Util;
using Xunit;

namespace Tests
{
    /// <summary>The value lists: each item's code is the value of the enum member it names.</summary>
    public class ValueListTests
    {
        /// <summary>The enum each list stands for: the Script API's where it has one, else the kernel's.</summary>
        static readonly Dictionary<Type, Type> Enums = new Dictionary<Type, Type>
        {
            [typeof(GhVaWallAlign)] = typeof(Script.WallAlignment),
            [typeof(GhVaCurtainWallAlign)] = typeof(Script.CurtainWallAlignment),
            [typeof(GhVaBeamAlign)] = typeof(Script.BeamProfileAlignment),
            [typeof(GhVaColumnAlign)] = typeof(Script.ColumnAlignment),
            [typeof(GhVaCurtainWallStyleAlignType)] = typeof(Script.ColumnAlignment),
            [typeof(GhVaCurtainWallStyleLastFitType)] = typeof(Script.GridAssemblyFitType),
            [typeof(GhVaCurtainWallInfillType)] = typeof(VaDbGridAssemblyInfill.InfillType),
            [typeof(GhVaCurtainWallSupportType)] = typeof(Script.CurtainWallSupportType),
            [typeof(GhVaCurtainWallPanelAlign)] = typeof(Script.CurtainWallPanelAlignment),
            [typeof(GhVaCurtainWallPanelType)] = typeof(Script.CurtainWallPanelStyle),
            [typeof(GhVaDoorType)] = typeof(Script.OpeningApertureType),
            [typeof(GhVaWindowType)] = typeof(Script.OpeningApertureType),
            [typeof(GhVaOpeningSide)] = typeof(Script.OpeningSide),
            [typeof(GhVaOpeningAlignVer)] = typeof(Script.OpeningVerticalAlignment),
            [typeof(GhVaOpeningAlignHor)] = typeof(Script.OpeningHorizontalAlignment),
            [typeof(GhVaOpeningAlignInsert)] = typeof(Script.OpeningHostAlignment),
            [typeof(GhVaRailingBalusterPathAlign)] = typeof(Script.RailingBalusterPathAlignment),
            [typeof(GhVaRailingHorAlign)] = typeof(Script.RailingPostHorizontalAlignment),
            [typeof(GhVaRailingRailEndStyle)] = typeof(Script.RailingRailEndStyle),
            [typeof(GhVaRailingRailOrientation)] = typeof(Script.RailingRailOrientation),
            [typeof(GhVaRailingRailJoint)] = typeof(Script.RailingRailJointStyle),
            [typeof(GhVaRailingVerAlign)] = typeof(Script.RailingRailVerticalAlignment),
            [typeof(GhVaRoofEdgeCut)] = typeof(Script.SlabStyleEdgeCutType),
            [typeof(GhVaRoofType)] = typeof(Script.RoofType),
            [typeof(GhVaSlabAlign)] = typeof(Script.SlabAlignment),
            [typeof(GhVaStairAlign)] = typeof(Script.StairAlignment),
            [typeof(GhVaPlanViewPlanType)] = typeof(VaDbPlanView.PlanType),
        };

        /// <summary>Where a list words an item otherwise than its enum member.</summary>
        static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
        {
            ["trimlastcelltofit"] = "trimcell",
            ["extendlastcelltofit"] = "extendcell",
            ["singlepanel"] = "wallprofile",
            ["flatpanel"] = "flatpanels",
            ["curvedpanel"] = "fitpathpanels",
            ["middle"] = "center",
            ["shedroofoneslope"] = "shed",
            ["gablerooftwoslopes"] = "gable",
            ["hiprooffourslopes"] = "hip",
        };

        /// <summary>Lists whose codes stand for no enum: a property name, an opening host, a beam
        /// end cut and a wall wrapping.</summary>
        static readonly Type[] WithoutEnum = { typeof(GhVaPropertyName), typeof(GhVaOpeningHostType), typeof(GhVaBeamMitter), typeof(GhVaWallWrapping) };

        /// <summary>
        /// Lowercases the name, keeps only letters and digits, then swaps in an alias if one
        /// exists. For example, "Trim last cell to fit" becomes "trimlastcelltofit" and then
        /// "trimcell", the same key a member named TrimCell reduces to. Enum names pass through
        /// here too, so two members of one enum reducing to one key make ToDictionary throw.
        /// </summary>
        static string Key(string name)
        {
            string key = new string(name.ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());
            string alias;
            return Aliases.TryGetValue(key, out alias) ? alias : key;
        }

        [Fact]
        public void EveryListsCodesAreTheValuesOfTheEnumItStandsFor()
        {
            // Abstract subclasses are skipped, as Activator could not create them below.
            var lists = typeof(VisualARQ.Grasshopper.VisualARQGrasshopperInfo).Assembly.GetTypes()
                .Where(t => typeof(GH_ValueList).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            // The 27 entries of Enums plus the 4 of WithoutEnum make 31. Adding a list to the
            // assembly or removing one fails this check until the tables are brought in step.
            Assert.Equal(31, lists.Count);
            // Every list must be either paired with an enum or listed as exempt.
            Assert.DoesNotContain(lists, t => !Enums.ContainsKey(t) && !WithoutEnum.Contains(t));

            foreach (var pair in Enums)
            {
                var list = (GH_ValueList)Activator.CreateInstance(pair.Key);
                // Maps each member's key to its number; Convert.ToInt32 accepts any underlying
                // integer type whose values fit in an int.
                var members = Enum.GetNames(pair.Value).ToDictionary(Key, n => Convert.ToInt32(Enum.Parse(pair.Value, n)));
                // An empty list would pass the loop below without any check, so it is rejected
                // first.
                Assert.NotEmpty(list.Values);
                foreach (GH_ValueListItem item in list.Values)
                {
                    // The kernel's enums (outside any namespace) carry only the members the plug-in names.
                    if (pair.Value.Namespace == null && !members.ContainsKey(Key(item.Name)))
                        continue;
                    // Enums inside a namespace must have a member for every item; the message
                    // names the list type and the item that failed.
                    Assert.True(members.ContainsKey(Key(item.Name)), pair.Key.Name + ": " + item.Name);
                    // A value that is not a GH_Integer makes the cast throw.
                    Assert.Equal(members[Key(item.Name)], ((GH_Integer)item.Value).Value);
                }
            }
        }

        [Fact]
        public void ListGivesTheCodeOfItsSelectedItem()
        {
            // Selects the item at index 2, whose code the test expects to be 2 as well.
            var list = new GhVaWallAlign();
            list.SelectItem(2);
            var target = new Grasshopper.Kernel.Parameters.Param_Integer();
            // Wiring computes nothing yet; the parameter gets data only when the document holding
            // both objects is solved.
            target.AddSource(list);
            var doc = new Grasshopper.Kernel.GH_Document();
            doc.AddObject(list, false);
            doc.AddObject(target, false);
            doc.NewSolution(false);
            // The parameter must hold exactly one item, the selected code.
            Assert.Equal(2, ((GH_Integer)target.VolatileItems.Single()).Value);
        }

        [Fact]
        public void PropertyListGivesPropertyNamesAsText()
        {
            // Every value is read as GH_String, so an item holding any other type makes the cast
            // throw.
            var names = new GhVaPropertyName().Values.Select(v => ((GH_String)v.Value).Value).ToList();
            Assert.Contains("area", names);
            // Equal counts before and after Distinct mean no property name appears twice.
            Assert.Equal(names.Count, names.Distinct().Count());
            // Each item's shown name must equal the text it passes on.
            Assert.All(new GhVaPropertyName().Values, v => Assert.Equal(v.Name, ((GH_String)v.Value).Value));
        }
    }
}
