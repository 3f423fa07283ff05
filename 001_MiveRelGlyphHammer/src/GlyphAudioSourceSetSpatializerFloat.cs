/*
 * Graph node that sets one user-defined spatializer parameter on an AudioSource and exposes
 * whether Unity accepted it. Execute reads the required AudioSource and the optional index and
 * value inputs, calls SetSpatializerFloat, and stores the bool result in retValue. The result plug
 * reads that field through ResultGetData, so its value reflects the latest Execute rather than a
 * fresh call.
 */
#pragma warning disable 1591

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(typeof(System.Boolean))]
[GlyphSupportsPlug(typeof(UnityEngine.AudioSource),typeof(System.Int32),typeof(float))]
[GlyphNodeAttribute("Audio/AudioSource/SetSpatializerFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetSpatializerFloat (index, value)")]
public class GlyphAudioSourceSetSpatializerFloat : GlyphOp
{
	public UnityEngine.AudioSource _refTarget;

	[GlyphDataSocketAttribute(typeof(UnityEngine.AudioSource),true,"AudioSource",null,false,true,false,hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Like local_value, this keeps its previous value when its socket is inactive, so an
	/// unconnected index reuses whatever index the last run used.
	/// </summary>
	public System.Int32 local_index;

	[GlyphDataSocketAttribute(typeof(int),true,"index","local_index",false,true,false)]
	public GlyphDataSocket indexSocket;

	public System.Single local_value;

	[GlyphDataSocketAttribute(typeof(float),true,"value","local_value",false,true,false)]
	public GlyphDataSocket valueSocket;

	public System.Boolean retValue;

	[GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean", false, false)]
	public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
	{
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		this._refTarget = _refTargetSocket.GetData<UnityEngine.AudioSource>();
		if (indexSocket.isItemActive)
		{
			local_index = indexSocket.GetData<int>();
		}
		if (valueSocket.isItemActive)
		{
			local_value = valueSocket.GetData<float>();
		}
		// Both arguments are passed even when their sockets were inactive, so a stale index can
		// pair with a fresh value.
		retValue = _refTarget.SetSpatializerFloat (local_index,local_value);


		return base.Execute(addl);
    }
/// <summary>
/// The result plug's attribute names this method; it returns the stored retValue without calling
/// Unity again, so reading it before Execute yields the field's prior value.
/// </summary>
public object ResultGetData()
{
	return retValue;
}
	public override string GetTooltip()
	{
		return "Bool AudioSource.SetSpatializerFloat(Int index, Float value)\r\n\r\nSets a user-defined parameter of a custom spatializer effect that is attached to an AudioSource.\r\n\r\nindexZero-based index of user-defined parameter to be set.\r\nvalueNew value of the user-defined parameter.\r\nTrue, if the parameter could be set.\r\n";
	}

}
}
