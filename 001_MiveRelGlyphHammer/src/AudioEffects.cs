/*
 * Exposes Unity audio properties and AudioSettings calls as graph nodes, one class per read, write
 * or call. Read nodes derive from GlyphNoOp and publish a value through a GlyphDataPlug whose
 * attribute names, as a string, the method that produces it. That method pulls its target from a
 * socket at the moment the plug is read, so it keeps no result between reads. Write and call nodes
 * derive from GlyphOp and do their work in Execute: they resolve the required target socket, copy
 * optional value sockets into local_ fields, apply the value or make the call, then return
 * whatever base.Execute returns. Nodes that wrap AudioSettings methods store the result in a field
 * during Execute, and their plugs return that field, so Execute must run before the plug gives a
 * meaningful value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    #region audioreverbzone

    /// <summary>
    /// Read node for AudioReverbZone.roomHF. It shares its menu path with the write node below, and
    /// the two differ in the attribute only by functionSignature.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/RoomHF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoomHF_Get")]
    [GlyphSupportsPlug(typeof(AudioReverbZone))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphAudioReverbZoneRoomHF_Get : GlyphNoOp
    {

        /// <summary>
        /// Holds the zone last fetched from the socket. It is overwritten on every read, so a zone
        /// left here by an earlier call is never used as the source.
        /// </summary>
        public AudioReverbZone _refTarget;
        /// <summary>
        /// The target socket must be active, otherwise reading the plug throws instead of returning
        /// a default value.
        /// </summary>
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;
   
        /// <summary>
        /// The second argument is the name of the method that supplies this plug's value, so
        /// renaming roomHF_GetData without changing this string breaks the link.
        /// </summary>
        [GlyphDataPlug(typeof(int), "roomHF_GetData", true, "roomHF")]
        public GlyphDataPlug roomHFPlug;

        /// <summary>
        /// Fetches the zone again on each call and returns its roomHF boxed as object. For example,
        /// a zone whose roomHF is -100 yields a boxed int -100 to whatever reads the plug.
        /// </summary>
        public object roomHF_GetData()
        {
            // An inactive target socket is treated as an error rather than a case to skip, because
            // there is no zone to read from.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }

            return _refTarget.roomHF;

        }

        /// <summary>
        /// The verbatim literal is returned as is, including its blank lines, so edits to the
        /// layout show up in the tooltip text.
        /// </summary>
        public override string GetTooltip()
        {
            return @"roomHF

Relative room effect level at high frequencies.

";
        }
    }

    /// <summary>
    /// Write node for roomHF: Execute assigns the property on the connected zone and then hands off
    /// to base.Execute.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/RoomHF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoomHF_Set")]
    [GlyphSupportsPlug(typeof(AudioReverbZone), typeof(int))]
    public class GlyphAudioReverbZoneRoomHF : GlyphOp
    {
        

        /// <summary>
        /// Refreshed from the socket at the start of every Execute before it is used.
        /// </summary>
        public UnityEngine.AudioReverbZone _refTarget;
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Value written to the zone. It persists between runs, so when roomHFSocket is inactive
        /// the last received value, or 0 if none was ever received, is written again.
        /// </summary>
        public int local_roomHF;
        /// <summary>
        /// The fourth argument names local_roomHF as the field this socket is tied to.
        /// </summary>
        [GlyphDataSocket(typeof(int), true, "roomHF", "local_roomHF")]
        public GlyphDataSocket roomHFSocket;


        /// <summary>
        /// The target is resolved first, so a missing zone throws before any value is read or
        /// assigned. The property is set before base.Execute is called, and base.Execute's return
        /// value is passed back unchanged.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }
           
            // The value socket is optional, unlike the target socket. When it is inactive, the
            // stored local value is used instead of throwing.
            if (roomHFSocket.isItemActive)
            {
                local_roomHF = roomHFSocket.GetData<int>();
            }
            
            // Example: if the socket is inactive on the first run and the field was never set
            // elsewhere, local_roomHF is 0, so roomHF becomes 0.
            _refTarget.roomHF = local_roomHF;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"roomHF

Relative room effect level at high frequencies.

";
        }
    }


    /// <summary>
    /// Read node for roomLF, built the same way as the roomHF read node.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/RoomLF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoomLF_Get")]
    [GlyphSupportsPlug(typeof(AudioReverbZone))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphAudioReverbZoneRoomLF_Get : GlyphNoOp
    {

        /// <summary>
        /// Overwritten on each read of the plug; nothing is kept from one read to the next.
        /// </summary>
        public AudioReverbZone _refTarget;
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Bound by name to roomLF_GetData below.
        /// </summary>
        [GlyphDataPlug(typeof(int), "roomLF_GetData", true, "roomLF")]
        public GlyphDataPlug roomLFPlug;

        /// <summary>
        /// Returns the roomLF of whatever zone is on the socket when the plug is read, and throws
        /// when that socket is inactive.
        /// </summary>
        public object roomLF_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }

            return _refTarget.roomLF;

        }

        public override string GetTooltip()
        {
            return @"roomLF

Relative room effect level at low frequencies.

";
        }
    }

    /// <summary>
    /// Write counterpart for roomLF. It follows the same order as the roomHF write node: the target
    /// is required and the value is optional.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/RoomLF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoomLF_Set")]
    [GlyphSupportsPlug(typeof(AudioReverbZone), typeof(int))]
    public class GlyphAudioReverbZoneRoomLF : GlyphOp
    {


        public UnityEngine.AudioReverbZone _refTarget;
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keeps its last value between runs and starts at 0.
        /// </summary>
        public int local_roomLF;
        [GlyphDataSocket(typeof(int), true, "roomLF", "local_roomLF")]
        public GlyphDataSocket roomLFSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }

            // If this socket is inactive, the value from a previous run is reused.
            if (roomLFSocket.isItemActive)
            {
                local_roomLF = roomLFSocket.GetData<int>();
            }

            // Assigned only after both sockets have been checked, so a missing target leaves the
            // zone untouched.
            _refTarget.roomLF = local_roomLF;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"roomLF

Relative room effect level at low frequencies.

";
        }
    }

    /// <summary>
    /// Read node for room, the mid-frequency counterpart of the roomHF and roomLF reads.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/Room", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Room_Get")]
    [GlyphSupportsPlug(typeof(AudioReverbZone))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphAudioReverbZoneRoom_Get : GlyphNoOp
    {

        public AudioReverbZone _refTarget;
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "room_GetData", true, "room")]
        public GlyphDataPlug roomPlug;

        /// <summary>
        /// Resolves the zone on every read, so the value reflects the zone's state at that moment
        /// rather than when the node last executed.
        /// </summary>
        public object room_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }

            return _refTarget.room;

        }

        public override string GetTooltip()
        {
            return @"room

Room effect level (at mid frequencies).

";
        }
    }

    /// <summary>
    /// Write node for room. The same rules apply: the target socket is mandatory and the value
    /// socket falls back to local_room.
    /// </summary>
    [GlyphNode("Audio/AudioReverbZone/Room", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Room_Set")]
    [GlyphSupportsPlug(typeof(AudioReverbZone), typeof(int))]
    public class GlyphAudioReverbZoneRoom : GlyphOp
    {


        /// <summary>
        /// Declared with the short type name where the other reverb setters spell out UnityEngine;
        /// both name the same type through the using directive.
        /// </summary>
        public AudioReverbZone _refTarget;
        [GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at 0 and carries over between executions.
        /// </summary>
        public int local_room;
        [GlyphDataSocket(typeof(int), true, "room", "local_room")]
        public GlyphDataSocket roomSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioReverbZone>();
            }

            // An inactive value socket keeps the previous local_room instead of resetting it.
            if (roomSocket.isItemActive)
            {
                local_room = roomSocket.GetData<int>();
            }

            // Example: a run that received 500 followed by a run with the socket inactive writes
            // 500 both times.
            _refTarget.room = local_room;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"room

Room effect level (at mid frequencies).

";
        }
    }


    #endregion

    #region audiosettings

    /// <summary>
    /// Static reads need no target socket, so this node has only a plug, and its method cannot
    /// raise the socket exception.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/DriverCapabilities", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DriverCapabilities_Get")]
    [GlyphSupportsSocket(typeof(AudioSpeakerMode))]
    public class GlyphAudioSettingsDriverCapabilities_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(AudioSpeakerMode), "driverCapabilities_GetData", true, "driverCapabilities")]
        public GlyphDataPlug driverCapabilitiesPlug;

        /// <summary>
        /// Reads AudioSettings.driverCapabilities each time the plug is queried, with nothing
        /// cached.
        /// </summary>
        public object driverCapabilities_GetData()
        {
            return AudioSettings.driverCapabilities;
        }

        public override string GetTooltip()
        {
            return @"driverCapabilities

Returns the speaker mode capability of the current audio driver. (Read Only)

";
        }
    }

    /// <summary>
    /// Read node for the audio clock, with a double plug.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/DspTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DspTime_Get")]
    [GlyphSupportsSocket(typeof(double))]
    public class GlyphAudioSettingsDspTime_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(double), "dspTime_GetData", true, "dspTime")]
        public GlyphDataPlug dspTimePlug;

        /// <summary>
        /// Queries AudioSettings.dspTime anew on every read instead of sharing one snapshot, and
        /// boxes the double as object.
        /// </summary>
        public object dspTime_GetData()
        {
            return AudioSettings.dspTime;
        }

        public override string GetTooltip()
        {
            return @"dspTime

Returns the current time of the audio system.

";
        }
    }

    /// <summary>
    /// Unlike the property read nodes, this node wraps a method and is a GlyphOp, so the value is
    /// taken only when the node executes.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/GetConfiguration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetConfiguration ()")]
    [GlyphSupportsSocket(typeof(AudioConfiguration))]
    public class GlyphAudioSettingsGetConfiguration : GlyphOp
    {
        /// <summary>
        /// Holds the struct captured by the last Execute. Before the first run, it is the default
        /// AudioConfiguration.
        /// </summary>
        public AudioConfiguration retValue;

        /// <summary>
        /// ResultGetData is bound by name and returns the cached retValue rather than calling
        /// AudioSettings again.
        /// </summary>
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The configuration is read once per execution and kept for every later read of the
            // plug.
            retValue = AudioSettings.GetConfiguration();

            return base.Execute(addl);

        }

        /// <summary>
        /// Boxing copies the stored struct, so changes a reader makes to the returned copy do not
        /// alter retValue.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"AudioConfiguration AudioSettings.GetConfiguration()

Returns the current configuration of the audio device and system. The values in the struct may then be modified and reapplied via AudioSettings.Reset.

The new configuration to be applied.
";
        }
    }

    /// <summary>
    /// Wraps a call with two out parameters and exposes each one on its own plug.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/GetDSPBufferSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetDSPBufferSize (bufferLength, numBuffers)")]
    [GlyphSupportsSocket(typeof(int), typeof(int))]
    public class GlyphAudioSettingsGetDSPBufferSize : GlyphOp
    {
        /// <summary>
        /// Filled through the out argument of the last Execute; it is 0 until then.
        /// </summary>
        public int bufferLengthValue;

        [GlyphDataPlug(typeof(int), "bufferLengthGetData", true, "bufferLength")]
        public GlyphDataPlug bufferLengthPlug;

        /// <summary>
        /// Set by the same call as bufferLengthValue.
        /// </summary>
        public int numBuffersValue;

        [GlyphDataPlug(typeof(int), "numBuffersGetData", true, "numBuffers")]
        public GlyphDataPlug numBuffersPlug;




        /// <summary>
        /// A single call fills both fields through out parameters, so after an Execute the two
        /// plugs report values from the same call.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            AudioSettings.GetDSPBufferSize(out bufferLengthValue, out numBuffersValue);

            return base.Execute(addl);

        }

        /// <summary>
        /// Returns the stored field without calling AudioSettings again.
        /// </summary>
        public object bufferLengthGetData()
        {
            return bufferLengthValue;
        }

        /// <summary>
        /// Like bufferLengthGetData, this reads the field stored by the last Execute.
        /// </summary>
        public object numBuffersGetData()
        {
            return numBuffersValue;
        }

        public override string GetTooltip()
        {
            return @"Void AudioSettings.GetDSPBufferSize(Int32& bufferLength, Int32& numBuffers)

Get the mixer's buffer size in samples.

bufferLengthIs the length of each buffer in the ringbuffer.
numBuffersIs number of buffers.
";
        }
    }

    /// <summary>
    /// Method-wrapping node: the name is fetched in Execute and served afterwards from retValue.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/GetSpatializerPluginName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSpatializerPluginName ()")]
    [GlyphSupportsSocket(typeof(string))]
    public class GlyphAudioSettingsGetSpatializerPluginName : GlyphOp
    {
        /// <summary>
        /// null until the first Execute stores a result.
        /// </summary>
        public string retValue;

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The result is cached before base.Execute so the String plug can report it once this
            // node has run.
            retValue = AudioSettings.GetSpatializerPluginName();

            return base.Execute(addl);

        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"String AudioSettings.GetSpatializerPluginName()

Returns the name of the spatializer selected on the currently-running platform.

The spatializer plugin name.
";
        }
    }

    /// <summary>
    /// Same pattern as GetSpatializerPluginName, but the result is an array.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/GetSpatializerPluginNames", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetSpatializerPluginNames ()")]
    [GlyphSupportsSocket(typeof(string))]
    public class GlyphAudioSettingsGetSpatializerPluginNames : GlyphOp
    {
        /// <summary>
        /// The array returned by the last Execute; null before the first run.
        /// </summary>
        public string[] retValue;

        /// <summary>
        /// Declared as string[] with a trailing true argument that none of this file's other plugs
        /// pass, while GlyphSupportsSocket above lists string.
        /// </summary>
        [GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Replaces retValue with the array from this call, so earlier readers keep the array
            // they already received.
            retValue = AudioSettings.GetSpatializerPluginNames();

            return base.Execute(addl);

        }

        /// <summary>
        /// Returns the same array reference each time, so a reader that changes its elements
        /// changes what later reads of this plug return.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"String[] AudioSettings.GetSpatializerPluginNames()

Returns an array with the names of all the available spatializer plugins.

An array of spatializer names.
";
        }
    }

    /// <summary>
    /// Static read of the mixer output rate, fetched at the moment the plug is read.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/OutputSampleRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutputSampleRate_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphAudioSettingsOutputSampleRate_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "outputSampleRate_GetData", true, "outputSampleRate")]
        public GlyphDataPlug outputSampleRatePlug;

        /// <summary>
        /// Boxes the current int rate as object on each read.
        /// </summary>
        public object outputSampleRate_GetData()
        {
            return AudioSettings.outputSampleRate;
        }

        public override string GetTooltip()
        {
            return @"outputSampleRate

Get the mixer's current output rate.

";
        }
    }

    /// <summary>
    /// Write node for outputSampleRate. It has no target socket because the property is static.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/OutputSampleRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OutputSampleRate_Set")]
    [GlyphSupportsPlug(typeof(int))]
    public class GlyphAudioSettingsOutputSampleRate : GlyphOp
    {
        /// <summary>
        /// Starts at 0 and keeps the last value received. If the socket is inactive on the first
        /// run, 0 is assigned to AudioSettings.outputSampleRate.
        /// </summary>
        public int local_outputSampleRate;
        [GlyphDataSocket(typeof(int), true, "outputSampleRate", "local_outputSampleRate")]
        public GlyphDataSocket outputSampleRateSocket;


        /// <summary>
        /// With no target to resolve, the only check is on the optional value socket, so this
        /// Execute never throws GlyphInvalidDataException.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (outputSampleRateSocket.isItemActive)
            {
                local_outputSampleRate = outputSampleRateSocket.GetData<int>();
            }

            // Assigned on every execution, even when no new value arrived.
            AudioSettings.outputSampleRate = local_outputSampleRate;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"outputSampleRate

Get the mixer's current output rate.

";
        }
    }

    /// <summary>
    /// Call node that applies a configuration and exposes the Boolean result.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/Reset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Reset (config)")]
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAudioSettingsReset : GlyphOp
    {
        /// <summary>
        /// Keeps the last configuration received. If the socket has never supplied one, Reset
        /// receives a default-valued AudioConfiguration struct.
        /// </summary>
        public AudioConfiguration local_config;
        /// <summary>
        /// Passes null where the other value sockets name their local field, so this socket is not
        /// tied to local_config through the attribute.
        /// </summary>
        [GlyphDataSocket(typeof(AudioConfiguration), true, "config", null)]
        public GlyphDataSocket configSocket;

        /// <summary>
        /// Result of the last Reset call; false before the first run.
        /// </summary>
        public bool retValue;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket reuses the previous local_config rather than skipping the call.
            if (configSocket.isItemActive)
            {
                local_config = configSocket.GetData<AudioConfiguration>();
            }
            
            // The result is stored before base.Execute so the Boolean plug reports the outcome of
            // this run.
            retValue = AudioSettings.Reset(local_config);

            return base.Execute(addl);

        }

        /// <summary>
        /// Returns the cached result boxed as object.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool AudioSettings.Reset(AudioConfiguration config)

Performs a change of the device configuration. In response to this the AudioSettings.OnAudioConfigurationChanged delegate is invoked with the argument deviceWasChanged=false. It cannot be guaranteed that the exact settings specified can be used, but the an attempt is made to use the closest match supported by the system.

configThe new configuration to be used.
True if all settings could be successfully applied.
";
        }
    }

    /// <summary>
    /// Call node that passes a string to AudioSettings.SetSpatializerPluginName.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/SetSpatializerPluginName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetSpatializerPluginName (pluginName)")]
    [GlyphSupportsPlug(typeof(string))]
    public class GlyphAudioSettingsSetSpatializerPluginName : GlyphOp
    {
        /// <summary>
        /// null until a value arrives, so if the socket is inactive on the first run, the call
        /// receives null.
        /// </summary>
        public string local_pluginName;
        [GlyphDataSocket(typeof(string), true, "pluginName", "local_pluginName")]
        public GlyphDataSocket pluginNameSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves the previous name in place, and that name is sent again.
            if (pluginNameSocket.isItemActive)
            {
                local_pluginName = pluginNameSocket.GetData<string>();
            }

            // The call is made on every execution, whether or not a new name arrived.
            AudioSettings.SetSpatializerPluginName(local_pluginName);

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"Void AudioSettings.SetSpatializerPluginName(String pluginName)

Sets the spatializer plugin for all platform groups. If a null or empty string is passed in, the existing spatializer plugin will be cleared.

pluginNameThe spatializer plugin name.
";
        }
    }

    /// <summary>
    /// Static read of the current speaker mode.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/SpeakerMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpeakerMode_Get")]
    [GlyphSupportsSocket(typeof(AudioSpeakerMode))]
    public class GlyphAudioSettingsSpeakerMode_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(AudioSpeakerMode), "speakerMode_GetData", true, "speakerMode")]
        public GlyphDataPlug speakerModePlug;

        /// <summary>
        /// Returns the enum value boxed as object, fetched at the moment the plug is read.
        /// </summary>
        public object speakerMode_GetData()
        {
            return AudioSettings.speakerMode;
        }

        public override string GetTooltip()
        {
            return @"speakerMode

Gets the current speaker mode. Default is 2 channel stereo.

";
        }
    }

    /// <summary>
    /// Write node for AudioSettings.speakerMode, with one optional value socket.
    /// </summary>
    [GlyphNode("Audio/AudioSettings/SpeakerMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpeakerMode_Set")]
    [GlyphSupportsPlug(typeof(AudioSpeakerMode))]
    public class GlyphAudioSettingsSpeakerMode : GlyphOp
    {
        /// <summary>
        /// Starts at the enum's zero value and keeps the last received mode between runs.
        /// </summary>
        public AudioSpeakerMode local_speakerMode;
        [GlyphDataSocket(typeof(AudioSpeakerMode), true, "speakerMode", "local_speakerMode")]
        public GlyphDataSocket speakerModeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // When inactive, the previously stored mode is used.
            if (speakerModeSocket.isItemActive)
            {
                local_speakerMode = speakerModeSocket.GetData<AudioSpeakerMode>();
            }

            // Assigned on every execution, using either the new value or the carried-over one.
            AudioSettings.speakerMode = local_speakerMode;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"speakerMode

Gets the current speaker mode. Default is 2 channel stereo.

";
        }
    }
    #endregion

    #region audiosource

    /// <summary>
    /// Read node for AudioSource.bypassEffects. It requires an active AudioSource socket.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassEffects_Get")]
    [GlyphSupportsPlug(typeof(AudioSource))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAudioSourceBypassEffects_Get : GlyphNoOp
    {

        /// <summary>
        /// Refreshed from the socket on every read of the plug.
        /// </summary>
        public AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "bypassEffects_GetData", true, "bypassEffects")]
        public GlyphDataPlug bypassEffectsPlug;

        /// <summary>
        /// Resolves the source each time and returns its flag boxed as a bool.
        /// </summary>
        public object bypassEffects_GetData()
        {
            // There is no fallback source; an inactive socket throws.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }

            return _refTarget.bypassEffects;

        }

        public override string GetTooltip()
        {
            return @"bypassEffects

Bypass effects (Applied from filter components or global listener filters).

";
        }
    }

    /// <summary>
    /// Write node for bypassEffects, with a mandatory source socket and an optional flag socket.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassEffects_Set")]
    [GlyphSupportsPlug(typeof(AudioSource), typeof(bool))]
    public class GlyphAudioSourceBypassEffects : GlyphOp
    {


        public UnityEngine.AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// false until a value is received, then carried over between runs.
        /// </summary>
        public bool local_bypassEffects;
        [GlyphDataSocket(typeof(bool), true, "bypassEffects", "local_bypassEffects")]
        public GlyphDataSocket bypassEffectsSocket;


        /// <summary>
        /// A missing source throws before the flag socket is read.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }
           
            // If the flag socket is inactive, the stored flag is reused.
            if (bypassEffectsSocket.isItemActive)
            {
                local_bypassEffects = bypassEffectsSocket.GetData<bool>();
            }
            
            // Example: with the flag socket inactive and no prior value, bypassEffects is set to
            // false.
            _refTarget.bypassEffects = local_bypassEffects;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"bypassEffects

Bypass effects (Applied from filter components or global listener filters).

";
        }
    }


    /// <summary>
    /// Read node for bypassListenerEffects, resolved from the socket on each read.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassListenerEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassListenerEffects_Get")]
    [GlyphSupportsPlug(typeof(AudioSource))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAudioSourceBypassListenerEffects_Get : GlyphNoOp
    {

        public AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "bypassListenerEffects_GetData", true, "bypassListenerEffects")]
        public GlyphDataPlug bypassListenerEffectsPlug;

        /// <summary>
        /// Throws when the source socket is inactive; otherwise it returns the live flag.
        /// </summary>
        public object bypassListenerEffects_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }

            return _refTarget.bypassListenerEffects;

        }

        public override string GetTooltip()
        {
            return @"bypassListenerEffects

When set global effects on the AudioListener will not be applied to the audio signal generated by the AudioSource. Does not apply if the AudioSource is playing into a mixer group.

";
        }
    }

    /// <summary>
    /// Write node for bypassListenerEffects, following the same source-first order as the other
    /// AudioSource setters.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassListenerEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassListenerEffects_Set")]
    [GlyphSupportsPlug(typeof(AudioSource), typeof(bool))]
    public class GlyphAudioSourceBypassListenerEffects : GlyphOp
    {


        public UnityEngine.AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Carries its last received flag between runs and starts as false.
        /// </summary>
        public bool local_bypassListenerEffects;
        [GlyphDataSocket(typeof(bool), true, "bypassListenerEffects", "local_bypassListenerEffects")]
        public GlyphDataSocket bypassListenerEffectsSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }

            // The flag is optional; an inactive socket keeps the stored value.
            if (bypassListenerEffectsSocket.isItemActive)
            {
                local_bypassListenerEffects = bypassListenerEffectsSocket.GetData<bool>();
            }

            // Applied only after the source has been resolved, so a failed resolution changes
            // nothing.
            _refTarget.bypassListenerEffects = local_bypassListenerEffects;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"bypassListenerEffects

When set global effects on the AudioListener will not be applied to the audio signal generated by the AudioSource. Does not apply if the AudioSource is playing into a mixer group.

";
        }
    }

    /// <summary>
    /// Read node for bypassReverbZones, fetched from the source each time the plug is read.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassReverbZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassReverbZones_Get")]
    [GlyphSupportsPlug(typeof(AudioSource))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAudioSourceBypassReverbZones_Get : GlyphNoOp
    {

        public AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "bypassReverbZones_GetData", true, "bypassReverbZones")]
        public GlyphDataPlug bypassReverbZonesPlug;

        /// <summary>
        /// Returns the live flag of the connected source, and throws if the source socket is
        /// inactive.
        /// </summary>
        public object bypassReverbZones_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }

            return _refTarget.bypassReverbZones;

        }

        public override string GetTooltip()
        {
            return @"bypassReverbZones

When set doesn't route the signal from an AudioSource into the global reverb associated with reverb zones.

";
        }
    }

    /// <summary>
    /// Write node for bypassReverbZones. The source is mandatory and the flag is optional.
    /// </summary>
    [GlyphNode("Audio/AudioSource/BypassReverbZones", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BypassReverbZones_Set")]
    [GlyphSupportsPlug(typeof(AudioSource), typeof(bool))]
    public class GlyphAudioSourceBypassReverbZones : GlyphOp
    {


        public UnityEngine.AudioSource _refTarget;
        [GlyphDataSocket(typeof(AudioSource), true, "AudioSource", hasPriority: true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// false until a value is received; kept between executions.
        /// </summary>
        public bool local_bypassReverbZones;
        [GlyphDataSocket(typeof(bool), true, "bypassReverbZones", "local_bypassReverbZones")]
        public GlyphDataSocket bypassReverbZonesSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<AudioSource>();
            }

            // An inactive flag socket reuses the previous value rather than throwing.
            if (bypassReverbZonesSocket.isItemActive)
            {
                local_bypassReverbZones = bypassReverbZonesSocket.GetData<bool>();
            }

            // Set on every successful execution before control passes to base.Execute.
            _refTarget.bypassReverbZones = local_bypassReverbZones;

            return base.Execute(addl);

        }

        public override string GetTooltip()
        {
            return @"bypassReverbZones

When set doesn't route the signal from an AudioSource into the global reverb associated with reverb zones.

";
        }
    }

    #endregion
}
