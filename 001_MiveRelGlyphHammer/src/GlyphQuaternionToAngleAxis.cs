/*
 * Splits a Quaternion from the node's main input into an angle in degrees and a rotation axis,
 * offered on two separate plugs. Execute throws GlyphInvalidDataException when the main socket is
 * inactive. Otherwise it copies the input and calls ToAngleAxis, which writes straight into
 * angleValue and axisValue. angleGetData and axisGetData return those fields, so both plugs show
 * the result of the most recent Execute.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug( typeof(Quaternion) )]
    [GlyphSupportsSocket( typeof(float), typeof(Vector3) )]
    [GlyphNode("Quaternion/ToAngleAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ToAngleAxis (angle, axis)")]
public class GlyphQuaternionToAngleAxis : GlyphOp
{
	public Quaternion _refTarget;
	[GlyphDataSocket(typeof(Quaternion), true, "Quaternion", null, false, true, false, hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
	
	/// <summary>
	/// Filled through the out parameter of ToAngleAxis. Example: 90° about Y gives 90.
	/// </summary>
	public float angleValue;
	[GlyphDataPlug(typeof(float), "angleGetData", true, "angle", false, false)]
	public GlyphDataPlug anglePlug;
	
	/// <summary>
	/// Filled through the same ToAngleAxis call as angleValue. Example: 90° about Y gives (0, 1,
	/// 0).
	/// </summary>
	public Vector3 axisValue;
	[GlyphDataPlug(typeof(Vector3), "axisGetData", true, "axis", false, false)]
	public GlyphDataPlug axisPlug;
	
	/// <summary>
	/// If the main input is missing, the exception leaves angleValue and axisValue from the
	/// previous run.
	/// </summary>
	public override GlyphExecutionPlug[] Execute( object addl = null )
	{
	
		//Data code
		
		//Retrieve _refTarget
		
		if(!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		
		_refTarget = _refTargetSocket.GetData<Quaternion>();
		
		
		//seperation
		
		_refTarget.ToAngleAxis(out angleValue, out axisValue);
		
		return base.Execute(addl); 
	}
	
	/// <summary>
	/// Both getters only read the stored fields; they do not compute anything, so Execute must run
	/// first.
	/// </summary>
	public object angleGetData()
	{
		return angleValue;
	}
	
	public object axisGetData()
	{
		return axisValue;
	}
	
	
	public override string GetTooltip()
	{
		return "Void Quaternion.ToAngleAxis(Single& angle, Vector3& axis)\r\n" + 
		"\r\n" + 
		"Converts a rotation to angle-axis representation (angles in degrees).\r\n" + 
		"\r\n" + 
		"angle\r\n" + 
		"axis\r\n" + 
		"";
	}


}
}
