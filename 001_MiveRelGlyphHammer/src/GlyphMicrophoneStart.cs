/*
 * Starts a microphone recording and exposes the resulting AudioClip. Execute gathers four inputs:
 * device name, loop flag, clip length in seconds and sample rate. Each one comes from its socket
 * when that socket is connected, and otherwise from its stored local_ field. Microphone.Start is
 * then called with them in that order. The returned clip is kept in retValue, which ResultGetData
 * hands out until the next run replaces it.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Object = UnityEngine.Object;


namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]{typeof(string), typeof(bool), typeof(int), typeof(int)})]
[GlyphSupportsSocket(new Type[]{typeof(AudioClip)})]
[GlyphNodeAttribute("Audio/Microphone/Start", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Start (deviceName, loop, lengthSec, frequency)")]public class GlyphMicrophoneStart : GlyphOp
{
	public string local_deviceName = default(string);
	[GlyphDataSocketAttribute(typeof(string), true, "deviceName", "local_deviceName", false, true, false)]
		public GlyphDataSocket deviceNameSocket;
	public bool local_loop = default(bool);
	[GlyphDataSocketAttribute(typeof(bool), true, "loop", "local_loop", false, true, false)]
		public GlyphDataSocket loopSocket;
	// Starts at 0, like local_frequency. A fresh node whose length and frequency sockets are both
	// unconnected therefore passes 0 and 0 to Microphone.Start.
	public int local_lengthSec = default(int);
	[GlyphDataSocketAttribute(typeof(int), true, "lengthSec", "local_lengthSec", false, true, false)]
		public GlyphDataSocket lengthSecSocket;
	public int local_frequency = default(int);
	[GlyphDataSocketAttribute(typeof(int), true, "frequency", "local_frequency", false, true, false)]
		public GlyphDataSocket frequencySocket;
	// Null before the first Execute. Each run replaces it, so a consumer reading after a second
	// run sees the new clip.
	public AudioClip retValue;
	[GlyphDataPlugAttribute(typeof(AudioClip), "ResultGetData", true, "AudioClip", false, false)]
		public GlyphDataPlug result;
	
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {

        //Get DeviceName From Socket
        if(deviceNameSocket.isItemActive){
            local_deviceName = deviceNameSocket.GetData<string>();
        }
        
        //Get Loop From Socket
        if(loopSocket.isItemActive){
            local_loop = loopSocket.GetData<bool>();
        }
        
        //Get LengthSec From Socket
        if(lengthSecSocket.isItemActive){
            local_lengthSec = lengthSecSocket.GetData<int>();
        }
        
        //Get Frequency From Socket
        if(frequencySocket.isItemActive){
            // Each input is read independently, so a mix of connected and unconnected sockets
            // combines fresh and stored values in one call.
            local_frequency = frequencySocket.GetData<int>();
        }
        

        //Perform Function
        retValue = Microphone.Start(local_deviceName, local_loop, local_lengthSec, local_frequency);

        

        return base.Execute(addl);
    }

	// Returns the cached clip without starting anything.
	public object ResultGetData()
	{
		return retValue;
	}

	public override string GetTooltip()
	{
		return "AudioClip Microphone.Start(String deviceName, Bool loop, Int lengthSec, Int frequency)\r\n\r\nStart Recording with device.\r\n\r\ndeviceNameThe name of the device.\r\nloopIndicates whether the recording should continue recording if lengthSec is reached, and wrap around and record from the beginning of the AudioClip.\r\nlengthSecIs the length of the AudioClip produced by the recording.\r\nfrequencyThe sample rate of the AudioClip produced by the recording.\r\nThe function returns null if the recording fails to start.\r\n";
	}
}
}
