/*
 * Asks whether a microphone device is recording. Execute resolves the device name from its socket,
 * falling back to the stored local_deviceName. It writes the answer to retValue and then defers to
 * the base Execute. The result plug's getter just returns that field.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(string)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNodeAttribute("Audio/Microphone/IsRecording", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsRecording (deviceName)")]public class GlyphMicrophoneIsRecording : GlyphOp
{
	public string local_deviceName = default(string);
	[GlyphDataSocketAttribute(typeof(string), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
	// Stays false until the first Execute. Afterwards it holds the answer from the latest run, not
	// a live reading.
	public bool retValue;
	[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get DeviceName From Socket
        if(deviceNameSocket.isItemActive){
            local_deviceName = deviceNameSocket.GetData<string>();
        }
        

        //Perform Function
        retValue = Microphone.IsRecording(local_deviceName);

        

        return base.Execute(addl);
    }

	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return "Bool Microphone.IsRecording(String deviceName)\r\n\r\nQuery if a device is currently recording.\r\n\r\ndeviceNameThe name of the device.\r\n";
	}
}
}
