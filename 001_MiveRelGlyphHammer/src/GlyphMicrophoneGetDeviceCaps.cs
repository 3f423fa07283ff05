/*
 * Queries a microphone device's minimum and maximum sampling frequencies. Execute resolves the
 * device name from its socket or from the stored local_deviceName. GetDeviceCaps then writes both
 * results straight into minFreqValue and maxFreqValue through out parameters. The two plug getters
 * only return those fields, so they report the results of the most recent Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(string)})]
[GlyphSupportsSocket(new Type[]{typeof(int), typeof(int)})]
[GlyphNodeAttribute("Audio/Microphone/GetDeviceCaps", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetDeviceCaps (deviceName, minFreq, maxFreq)")]public class GlyphMicrophoneGetDeviceCaps : GlyphOp
{
	public string local_deviceName = default(string);
	[GlyphDataSocketAttribute(typeof(string), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
	// Is 0 until Execute first runs, so a plug pulled before that reports 0.
	public int minFreqValue;
	[GlyphDataPlugAttribute(typeof(int), "minFreqGetData", true, "minFreq", false, false)]
		public GlyphDataPlug minFreqPlug;
	public int maxFreqValue;
	[GlyphDataPlugAttribute(typeof(int), "maxFreqGetData", true, "maxFreq", false, false)]
		public GlyphDataPlug maxFreqPlug;
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get DeviceName From Socket
        if(deviceNameSocket.isItemActive){
            local_deviceName = deviceNameSocket.GetData<string>();
        }
        

        //Perform Function
        Microphone.GetDeviceCaps(local_deviceName, out minFreqValue, out maxFreqValue);

        

        return base.Execute(addl);
    }

	// Boxes the cached int and never calls into Microphone itself.
	public object minFreqGetData()
	{
		return minFreqValue;
	}

	// Uses the same caching as minFreqGetData.
	public object maxFreqGetData()
	{
		return maxFreqValue;
	}

	public override string GetTooltip()
	{
		return "Void Microphone.GetDeviceCaps(String deviceName, Int32& minFreq, Int32& maxFreq)\r\n\r\nGet the frequency capabilities of a device.\r\n\r\ndeviceNameThe name of the device.\r\nminFreqReturns the minimum sampling frequency of the device.\r\nmaxFreqReturns the maximum sampling frequency of the device.\r\n";
	}
}
}
