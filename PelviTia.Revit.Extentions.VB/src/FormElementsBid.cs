/*
 * Groups three nested enumerations under one class, which has no fields or methods: exit codes,
 * modification modes and work modes.
 */
using System.Windows.Forms;
using PelviTia.ElementExtentions;
using PelviTia.ElementUtils;
using PelviTia.Geometry;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PelviTia.Revit.Extentions.VB
{
    class FormElementsBid
    {
        /// <summary>
        /// Only None has an explicit value (0); each later member is one more than the previous, so
        /// AdjustView is 1 and ExplodeWall is 26. Inserting or reordering members shifts every
        /// later value.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall,
        }

        /// <summary>
        /// Private, so only code inside this class can use it; None is 0, the default for an
        /// unassigned value.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup,
        }

        /// <summary>
        /// Normal is 0, so a default value of this type means Normal.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy,
        }
    }
}
