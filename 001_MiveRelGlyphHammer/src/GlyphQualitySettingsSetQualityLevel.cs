/*
 * Calls QualitySettings.SetQualityLevel with two inputs, an integer index and a bool for expensive
 * changes, each taken from its socket when active and otherwise from its stored field. Both inputs
 * are resolved before the single call, and base.Execute runs afterward.
 */
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(System.Int32),typeof(System.Boolean))]
[GlyphNode("QualitySettings/SetQualityLevel", 100, 100, 
	0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetQualityLevel (index, applyExpensiveChanges)")]
public class GlyphQualitySettingsSetQualityLevel : GlyphOp
{
	/// <summary>
	/// The index defaults to 0, the first entry in QualitySettings.names.
	/// </summary>
	public System.Int32 local_index = new System.Int32();
	[GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)] public GlyphDataSocket indexSocket;

	/// <summary>
	/// Defaults to false, so without input the level changes without applying the expensive
	/// changes.
	/// </summary>
	public System.Boolean local_applyExpensiveChanges = new System.Boolean();
	[GlyphDataSocket(typeof(System.Boolean), true, "applyExpensiveChanges", "local_applyExpensiveChanges", false, true, false)] public GlyphDataSocket applyExpensiveChangesSocket;

	public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if (indexSocket.isItemActive)
		{
			local_index = indexSocket.GetData<System.Int32>();
		}
		// Each input is resolved on its own: an active index socket paired with an inactive bool
		// socket still reuses the stored flag.
		if (applyExpensiveChangesSocket.isItemActive)
		{
			local_applyExpensiveChanges = applyExpensiveChangesSocket.GetData<System.Boolean>();
		}
		UnityEngine.QualitySettings.SetQualityLevel(local_index, local_applyExpensiveChanges);
		return base.Execute(addl);
	}

	public override string GetTooltip()
	{
		return "Void QualitySettings.SetQualityLevel(Int index, Bool applyExpensiveChanges)\r\n\r\nSets a new graphics quality level.\r\n\r\nindexQuality index to set.\r\napplyExpensiveChangesShould expensive changes be applied (Anti-aliasing etc).\r\n";
	}
}
}
