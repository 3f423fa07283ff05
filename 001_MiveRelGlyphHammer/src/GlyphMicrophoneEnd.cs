/*
 * Stops recording on a microphone device when the node executes. The device name comes from its
 * socket if that socket is connected, otherwise from local_deviceName, which starts as null.
 * Unlike the AudioSource nodes, nothing here throws for an unconnected socket.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(string)})]
[GlyphNodeAttribute("Audio/Microphone/End", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "End (deviceName)")]public class GlyphMicrophoneEnd : GlyphOp
{
	public string local_deviceName = default(string);
	[GlyphDataSocketAttribute(typeof(string), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
	
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get DeviceName From Socket
        if(deviceNameSocket.isItemActive){
            // The value read here replaces local_deviceName, so it is reused on later runs in
            // which the socket is inactive.
            local_deviceName = deviceNameSocket.GetData<string>();
        }
        

        //Perform Function
        Microphone.End(local_deviceName);

        

        return base.Execute(addl);
    }

	public override string GetTooltip()
	{
		return "Void Microphone.End(String deviceName)\r\n\r\nStops recording.\r\n\r\ndeviceNameThe name of the device.\r\n";
	}
}
}
