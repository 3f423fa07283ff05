/*
 * Returns the names of the available microphone devices as a string array.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[]{typeof(string)})]
[GlyphNodeAttribute("Audio/Microphone/Devices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Devices_Get")]public class GlyphMicrophoneDevices_Get : GlyphNoOp
{
	[GlyphDataPlugAttribute(typeof(string), "devices_GetData", true, "devices", false, false, isArrayConnector = true)]
		public GlyphDataPlug devicesPlug;
	
	
// Takes no input and reads Microphone.devices afresh on each call; nothing is cached in the node.
public object devices_GetData() {
            return Microphone.devices;
                                                		
		}

	public override string GetTooltip()
	{
		return "devices\r\n\r\nA list of available microphone devices, identified by name.\r\n\r\n";
	}
}
}
