/*
 * Exposes the fields dspBufferSize, numRealVoices, numVirtualVoices, sampleRate and speakerMode of
 * AudioConfiguration as getter and setter node pairs. The two nodes of a pair share a node path
 * and differ only in functionSignature (_Get or _Set). Getters derive from GlyphNoOp and read the
 * field from the socketed configuration each time their plug is read. Setters derive from GlyphOp.
 * On Execute they copy the incoming configuration into _refTarget, overwrite one field and then
 * call base.Execute. Since AudioConfiguration is a struct, the change lives in the node's copy and
 * reaches later nodes only through the result plug, so changing several fields means chaining
 * setters result to socket.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Getter half of the dspBufferSize pair.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/DspBufferSize",
        functionSignature = "DspBufferSize_Get")]
    public class GlyphAudioConfigurationDspBufferSize_Get : GlyphNoOp
    {
        /// <summary>
        /// A struct copy taken from the socket on each plug read; only the returned field leaves
        /// the method.
        /// </summary>
        public global::UnityEngine.AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Int32), nameof(dspBufferSize_GetData), true, "dspBufferSize", false, false)]
        public GlyphDataPlug dspBufferSizePlug;

        /// <summary>
        /// Runs on every read of the plug, throws when no configuration is connected, and boxes the
        /// int field.
        /// </summary>
        public object dspBufferSize_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();

            return _refTarget.dspBufferSize;
        }

        public override string GetTooltip()
        {
            return "dspBufferSize\r\n\r\nThe length of the DSP buffer in samples determining the latency of sounds by the audio output device.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter half. Its attribute lists the configuration and the new value's type as inputs and,
    /// unlike the getter, has no GlyphSupportsSocket entry.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration), typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/DspBufferSize",
        functionSignature = "DspBufferSize_Set"
    )]
    public class GlyphAudioConfigurationDspBufferSize : GlyphOp
    {
        /// <summary>
        /// Working copy of the incoming configuration, replaced whole on each Execute and then
        /// changed in one field. Before the first Execute it is default(AudioConfiguration) with
        /// every field zero, and that is what the result plug would give.
        /// </summary>
        public AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Boxes _refTarget, so each read of the plug hands out a snapshot of the copy as it stands
        /// at that moment.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        /// <summary>
        /// Unlike the getters, this plug names its method by string literal rather than nameof, so
        /// renaming ResultGetData also needs this string changed.
        /// </summary>
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        /// <summary>
        /// Value written into dspBufferSize. With the socket inactive, whatever this field holds is
        /// written instead of the incoming configuration's own value. Example: incoming 1024 on a
        /// fresh node with nothing connected gives 0 in the result.
        /// </summary>
        public int local_dspBufferSize;
        [GlyphDataSocket(typeof(System.Int32), true,
            "dspBufferSize",
            nameof(local_dspBufferSize),
            false, true, false
        )]
        public GlyphDataSocket dspBufferSizeSocket;
        
        /// <summary>
        /// Order matters: the configuration is copied first, so the assignment below lands on this
        /// run's copy and is not overwritten by it.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();
            
            if ( dspBufferSizeSocket.isItemActive ) local_dspBufferSize = dspBufferSizeSocket.GetData<System.Int32>();

            // Changes only the node's copy. Nothing here applies the configuration to the audio
            // system, so this node alone leaves the output device untouched.
            _refTarget.dspBufferSize = local_dspBufferSize;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "dspBufferSize\r\n\r\nThe length of the DSP buffer in samples determining the latency of sounds by the audio output device.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter half of the numRealVoices pair, read on demand like the other getters.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/NumRealVoices",
        functionSignature = "NumRealVoices_Get")]
    public class GlyphAudioConfigurationNumRealVoices_Get : GlyphNoOp
    {
        public global::UnityEngine.AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Int32), nameof(numRealVoices_GetData), true, "numRealVoices", false, false)]
        public GlyphDataPlug numRealVoicesPlug;

        public object numRealVoices_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();

            // Reads the field from the struct copy just taken, so a later change upstream shows on
            // the next read.
            return _refTarget.numRealVoices;
        }

        public override string GetTooltip()
        {
            return "numRealVoices\r\n\r\nThe current maximum number of simultaneously audible sounds in the game.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter half for numRealVoices, following the same copy, assign and expose steps as the
    /// dspBufferSize setter.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration), typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/NumRealVoices",
        functionSignature = "NumRealVoices_Set"
    )]
    public class GlyphAudioConfigurationNumRealVoices : GlyphOp
    {
        public AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Snapshot of the modified copy, boxed on each read.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        /// <summary>
        /// Used when the socket is inactive, holding 0 unless assigned. Example: incoming 32 voices
        /// with 16 on the socket gives 16 in the result, while the upstream configuration still
        /// holds 32.
        /// </summary>
        public int local_numRealVoices;
        [GlyphDataSocket(typeof(System.Int32), true,
            "numRealVoices",
            nameof(local_numRealVoices),
            false, true, false
        )]
        public GlyphDataSocket numRealVoicesSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();
            
            if ( numRealVoicesSocket.isItemActive ) local_numRealVoices = numRealVoicesSocket.GetData<System.Int32>();

            // The assignment always runs, so after Execute the result differs from the input at
            // most in this field.
            _refTarget.numRealVoices = local_numRealVoices;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "numRealVoices\r\n\r\nThe current maximum number of simultaneously audible sounds in the game.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter half of the numVirtualVoices pair.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/NumVirtualVoices",
        functionSignature = "NumVirtualVoices_Get")]
    public class GlyphAudioConfigurationNumVirtualVoices_Get : GlyphNoOp
    {
        public global::UnityEngine.AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Int32), nameof(numVirtualVoices_GetData), true, "numVirtualVoices", false, false)]
        public GlyphDataPlug numVirtualVoicesPlug;

        public object numVirtualVoices_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();

            // Boxed int from the freshly copied configuration.
            return _refTarget.numVirtualVoices;
        }

        public override string GetTooltip()
        {
            return "numVirtualVoices\r\n\r\nThe  maximum number of managed sounds in the game. Beyond this limit sounds will simply stop playing.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter half for numVirtualVoices, with the same structure as the other setters in this file.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration), typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/NumVirtualVoices",
        functionSignature = "NumVirtualVoices_Set"
    )]
    public class GlyphAudioConfigurationNumVirtualVoices : GlyphOp
    {
        public AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        /// <summary>
        /// Kept between runs; a value delivered once remains in use on later runs whose socket is
        /// inactive.
        /// </summary>
        public int local_numVirtualVoices;
        [GlyphDataSocket(typeof(System.Int32), true,
            "numVirtualVoices",
            nameof(local_numVirtualVoices),
            false, true, false
        )]
        public GlyphDataSocket numVirtualVoicesSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();
            
            if ( numVirtualVoicesSocket.isItemActive ) local_numVirtualVoices = numVirtualVoicesSocket.GetData<System.Int32>();

            // Writes into the local copy, which the result plug exposes once base.Execute is
            // reached.
            _refTarget.numVirtualVoices = local_numVirtualVoices;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "numVirtualVoices\r\n\r\nThe  maximum number of managed sounds in the game. Beyond this limit sounds will simply stop playing.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter half of the sampleRate pair.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/SampleRate",
        functionSignature = "SampleRate_Get")]
    public class GlyphAudioConfigurationSampleRate_Get : GlyphNoOp
    {
        public global::UnityEngine.AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Int32), nameof(sampleRate_GetData), true, "sampleRate", false, false)]
        public GlyphDataPlug sampleRatePlug;

        public object sampleRate_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();

            // Reads sampleRate live from the socketed struct on every plug request.
            return _refTarget.sampleRate;
        }

        public override string GetTooltip()
        {
            return "sampleRate\r\n\r\nThe current sample rate of the audio output device used.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter half for sampleRate.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration), typeof(System.Int32))]
    [GlyphNode(
        "Audio/AudioConfiguration/SampleRate",
        functionSignature = "SampleRate_Set"
    )]
    public class GlyphAudioConfigurationSampleRate : GlyphOp
    {
        public AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        /// <summary>
        /// Example: incoming 48000 with 44100 on the socket yields a result whose sampleRate is
        /// 44100. With the socket inactive, this field's current value is used, which is 0 on a
        /// fresh node.
        /// </summary>
        public int local_sampleRate;
        [GlyphDataSocket(typeof(System.Int32), true,
            "sampleRate",
            nameof(local_sampleRate),
            false, true, false
        )]
        public GlyphDataSocket sampleRateSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();
            
            if ( sampleRateSocket.isItemActive ) local_sampleRate = sampleRateSocket.GetData<System.Int32>();

            // Only the copy changes. Other fields such as dspBufferSize pass through from the
            // incoming configuration unchanged.
            _refTarget.sampleRate = local_sampleRate;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "sampleRate\r\n\r\nThe current sample rate of the audio output device used.\r\n\r\n";
        }
    }

    /// <summary>
    /// Getter half of the speakerMode pair; the output is the AudioSpeakerMode enum rather than an
    /// int.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration))]
    [GlyphSupportsSocket(typeof(AudioSpeakerMode))]
    [GlyphNode(
        "Audio/AudioConfiguration/SpeakerMode",
        functionSignature = "SpeakerMode_Get")]
    public class GlyphAudioConfigurationSpeakerMode_Get : GlyphNoOp
    {
        public global::UnityEngine.AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(AudioSpeakerMode), nameof(speakerMode_GetData), true, "speakerMode", false, false)]
        public GlyphDataPlug speakerModePlug;

        public object speakerMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();

            // Boxes the enum value; readers get it as object and must unbox to AudioSpeakerMode.
            return _refTarget.speakerMode;
        }

        public override string GetTooltip()
        {
            return "speakerMode\r\n\r\nThe current speaker mode used by the audio output device.\r\n\r\n";
        }
    }

    /// <summary>
    /// Setter half for speakerMode. Its input type is the AudioSpeakerMode enum, as the attribute
    /// lists.
    /// </summary>
    [GlyphSupportsPlug(typeof(AudioConfiguration), typeof(AudioSpeakerMode))]
    [GlyphNode(
        "Audio/AudioConfiguration/SpeakerMode",
        functionSignature = "SpeakerMode_Set"
    )]
    public class GlyphAudioConfigurationSpeakerMode : GlyphOp
    {
        public AudioConfiguration _refTarget;
        [GlyphDataSocket(typeof(global::UnityEngine.AudioConfiguration), true, "AudioConfiguration", null,
            false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(AudioConfiguration), "ResultGetData", true, "AudioConfiguration")]
        public GlyphDataPlug result;

        /// <summary>
        /// Enum value written on Execute. Until assigned it is the enum's zero value, and that is
        /// what an inactive socket leaves in the result.
        /// </summary>
        public AudioSpeakerMode local_speakerMode;
        [GlyphDataSocket(typeof(AudioSpeakerMode), true,
            "speakerMode",
            nameof(local_speakerMode),
            false, true, false
        )]
        public GlyphDataSocket speakerModeSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<global::UnityEngine.AudioConfiguration>();
            
            // A generic read typed as the enum, matching the socket's declared type.
            if ( speakerModeSocket.isItemActive ) local_speakerMode = speakerModeSocket.GetData<AudioSpeakerMode>();

            // As in the other setters, the copy is changed and the input configuration held
            // upstream is left as it was.
            _refTarget.speakerMode = local_speakerMode;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // Same tooltip as the getter, since both nodes describe one field.
            return "speakerMode\r\n\r\nThe current speaker mode used by the audio output device.\r\n\r\n";
        }
    }

}
