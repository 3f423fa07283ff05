/*
 * Fetches the current recording position, in samples, of a microphone device. Execute takes the
 * device name from its socket or keeps local_deviceName. It stores the result of GetPosition in
 * retValue and then continues through the base Execute. ResultGetData only hands back that stored
 * value.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(string)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNodeAttribute("Audio/Microphone/GetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetPosition (deviceName)")]public class GlyphMicrophoneGetPosition : GlyphOp
{
	public string local_deviceName = default(string);
	[GlyphDataSocketAttribute(typeof(string), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
	// Cached between runs: pulling the result plug returns the position from the last Execute, or
	// 0 if Execute has not run.
	public int retValue;
	[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get DeviceName From Socket
        if(deviceNameSocket.isItemActive){
            local_deviceName = deviceNameSocket.GetData<string>();
        }
        

        //Perform Function
        retValue = Microphone.GetPosition(local_deviceName);

        

        return base.Execute(addl);
    }

	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return "Int Microphone.GetPosition(String deviceName)\r\n\r\nGet the position in samples of the recording.\r\n\r\ndeviceNameThe name of the device.\r\n";
	}
}
}
