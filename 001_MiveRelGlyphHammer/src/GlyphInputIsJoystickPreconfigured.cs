/*
 * Graph node that, when executed, asks Unity's Input.IsJoystickPreconfigured about a joystick name
 * and keeps the answer for its bool output. Execute fills retValue, and ResultGetData only hands
 * back that stored value, so the output reflects the most recent execution, not a fresh query.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/IsJoystickPreconfigured", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsJoystickPreconfigured (joystickName)")]
	[GlyphSupportsPlug(new Type[]{typeof(System.String)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputIsJoystickPreconfigured : GlyphOp
	{
		// Local variables
		public System.String local_joystickName = default(System.String);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(System.String), true, "joystickName", "local_joystickName", false, true, false)]
		public GlyphDataSocket joystickNameSocket = null;
	
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result = null;
	
		// Local variables
		public bool retValue = default(bool);
		

		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			// An inactive name socket leaves local_joystickName unchanged, which is null until a
			// value has once been read.
			if (joystickNameSocket.isItemActive)
            {
                local_joystickName = joystickNameSocket.GetData<System.String>();
            }


			retValue = UnityEngine.Input.IsJoystickPreconfigured(local_joystickName);
			
			return base.Execute(addl);
		}
	
		// Returns false if read before Execute has ever run, since retValue starts at its default.
		public object ResultGetData()
		{
			return retValue;
		}
	
		public override string GetTooltip()
		{
			return @"Bool Input.IsJoystickPreconfigured(String joystickName)

Determine whether a particular joystick model has been preconfigured by Unity. (Linux-only).

joystickNameThe name of the joystick to check (returned by Input.GetJoystickNames).
True if the joystick layout has been preconfigured; false otherwise.
";
		}
	}
} //end namespace MiveRel.GlyphHammer
