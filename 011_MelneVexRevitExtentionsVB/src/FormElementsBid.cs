namespace MelneVex.Revit.Extentions.VB
{
	/// <summary>
	/// Holds only nested enums and an empty constructor; the codes are plain ints so callers can
	/// store and compare them without the dialog instance.
	/// </summary>
	internal class FormElementsBid
	{
		public FormElementsBid()
		{
		}

		/// <summary>
		/// Codes for the exit reason, it defines the action to be taken after the dialog has been closed - the dialog is never closed directly
		/// but a code is assigned to ExitCode as the Ok or Cancel button is pressed.
		/// </summary>
		/// <remarks></remarks>
		internal enum ExitCodes
		{
			/// <summary>
			/// Zero is the default value, so an unassigned exit code reads as None rather than as a
			/// follow-up action.
			/// </summary>
			None = 0,
			AdjustView = 1,
			PickElement = 2,
			Configuration = 3,
			AnalyseAreas = 4,
			ChooseCategory = 5,
			Changed = 6,
			AnalyseQuantities = 7,
			ConfigureGrouping = 8,
			InsertComponents = 9,
			RoomNumbering = 10,
			SpaceNumbering = 11,
			SetAreaName = 12,
			SetAreaNumber = 13,
			BackToEnergy = 14,
			CalculateThermalLossParameters = 15,
			Loading = 16,
			ReplaceWindowWithWindow = 17,
			ReplaceCurtWallWithWindow = 18,
			ReplaceDoorWithDoor = 19,
			ModifyWindowAssembly = 20,
			ModifyDoorAssembly = 21,
			AddWindowToCurtainWall = 22,
			ResizeAssemblyByWindow = 23,
			ResizeWindowByAssembly = 24,
			DataInit = 25,
			ExplodeWall = 26
		}

		/// <summary>
		/// Private, so modification modes are used only inside this class.
		/// </summary>
		private enum ModificationModes
		{
			None = 0,
			ChangeValues = 1,
			ChangeMaterial = 2,
			ChangeFamilyType = 3,
			ChangeEnergyGroup = 4
		}

		/// <summary>
		/// Normal is zero and therefore the default when no mode is set.
		/// </summary>
		public enum WorkMode
		{
			Normal = 0,
			FromAnalyseEnergy = 1,
			ModifyEnergy = 2
		}
	}
}
