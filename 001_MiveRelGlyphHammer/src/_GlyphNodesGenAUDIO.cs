/*
 * Exposes single properties of Unity's AudioReverbFilter and AudioReverbZone components as graph
 * nodes, with getter and setter classes that each pair a required component socket with a value
 * socket or a value plug. A setter's Execute first checks the target socket, throwing
 * GlyphInvalidDataException if it is inactive. It then reads the component, refreshes its cached
 * local value only when the value socket is active, writes that value to the property and returns
 * the base Execute result. A getter has no Execute logic; its plug method does the same target
 * check and returns the current property boxed as an object.
 */
namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node for the filter's reflectionsDelay. GlyphSupportsPlug lists both the component
    /// type and float, and functionSignature carries the _Set suffix that the getter classes in
    /// this file swap for _Get.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReflectionsDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReflectionsDelay_Set")]
    public class GlyphAudioReverbFilterReflectionsDelay : GlyphOp {
        // Holds the component fetched on the most recent Execute. It is overwritten on every run,
        // so between runs it only reflects the last target seen.
        public UnityEngine.AudioReverbFilter _refTarget = default;
        // Required input naming the component to modify. Execute refuses to run while this socket
        // is inactive, so a stale _refTarget from an earlier run is never written to.
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Backing value assigned to the property. It persists across runs: it starts at 0f and
        // changes only when reflectionsDelaySocket is active, so a run with the value input
        // inactive reuses whatever was last received.
        public System.Single local_reflectionsDelay = default;
        // The fourth attribute argument names local_reflectionsDelay as this socket's backing
        // field by string, so renaming either one means updating the other to match.
        [GlyphDataSocketAttribute(typeof(float), true, "reflectionsDelay", "local_reflectionsDelay", false, true, false)]
        public GlyphDataSocket reflectionsDelaySocket;

        // The order matters. The target is checked before anything is read or written, the
        // optional value is refreshed next, the property is assigned, and only then is control
        // handed to the base Execute, whose returned plugs are passed straight back.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // An inactive target socket is an error rather than a silent skip; the exception is
            // built from the socket itself, so the caller can tell which input was missing.
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // Example: a run with this socket active and supplying 25 stores 25 and writes 25; a
            // later run with the socket inactive leaves the field at 25 and writes 25 again.
            if (reflectionsDelaySocket.isItemActive) {
                local_reflectionsDelay = reflectionsDelaySocket.GetData<System.Single>();
            }
            // No range check happens here; whatever float is held is assigned to the component
            // property as it is.
            _refTarget.reflectionsDelay = local_reflectionsDelay;
            // Reached only after the assignment, so the component already carries the new value
            // when the base Execute runs.
            return base.Execute(addl);
        }

        // Returns fixed help text; the verbatim string keeps its embedded line breaks, including
        // the trailing blank lines.
        public override string GetTooltip() {
            return @"reflectionsDelay

Late reverberation level relative to room effect in mB. Ranges from -10000.0 to 2000.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Getter node for the filter's reflectionsLevel. It derives from GlyphNoOp and overrides no
    /// Execute, so its only behaviour is the plug method below. The component type is listed under
    /// GlyphSupportsPlug and float under GlyphSupportsSocket, the reverse of how the setters list
    /// their types.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReflectionsLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReflectionsLevel_Get")]
    public class GlyphAudioReverbFilterReflectionsLevel_Get : GlyphNoOp {
        // Last component fetched by reflectionsLevel_GetData; it is refreshed on every read and
        // used for nothing else.
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Output plug whose value comes from the method named by the second attribute argument;
        // that string must keep matching reflectionsLevel_GetData if the method is renamed.
        [GlyphDataPlugAttribute(typeof(System.Single), "reflectionsLevel_GetData", true, "reflectionsLevel", false, false)]
        public GlyphDataPlug reflectionsLevelPlug;
        // Computes the value on demand for each call. The target socket must be active or
        // GlyphInvalidDataException is thrown; otherwise the component is read and its current
        // reflectionsLevel is returned boxed as an object, so callers must unbox it to float.
        public System.Object reflectionsLevel_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.reflectionsLevel;
        }

        // Same text as the matching setter's tooltip; edit both together to keep the pair
        // consistent.
        public override string GetTooltip() {
            return @"reflectionsLevel

Early reflections level relative to room effect in mB. Ranges from -10000.0 to 1000.0. Default is -10000.0.

";
        }
    }

    /// <summary>
    /// Setter counterpart of the getter above. Both use the menu path
    /// Audio/AudioReverbFilter/ReflectionsLevel and differ in their base class and in the
    /// functionSignature suffix.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReflectionsLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReflectionsLevel_Set")]
    public class GlyphAudioReverbFilterReflectionsLevel : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f and keeps the last value received. A node whose value input is never active
        // therefore writes 0 to reflectionsLevel on every run.
        public System.Single local_reflectionsLevel = default;
        [GlyphDataSocketAttribute(typeof(float), true, "reflectionsLevel", "local_reflectionsLevel", false, true, false)]
        public GlyphDataSocket reflectionsLevelSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The target must be checked before any data is read, because the value would
            // otherwise have no component to go to.
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // Only an active socket replaces the cached value. Example: an input of -2000 on the
            // first run and none on the second writes -2000 both times.
            if (reflectionsLevelSocket.isItemActive) {
                local_reflectionsLevel = reflectionsLevelSocket.GetData<System.Single>();
            }
            _refTarget.reflectionsLevel = local_reflectionsLevel;
            // Returns whatever plugs the base Execute yields; this class adds none of its own.
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"reflectionsLevel

Early reflections level relative to room effect in mB. Ranges from -10000.0 to 1000.0. Default is -10000.0.

";
        }
    }

    /// <summary>
    /// Getter for the filter's reverbDelay. Like the other getters, it keeps no state besides the
    /// last fetched component.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbDelay_Get")]
    public class GlyphAudioReverbFilterReverbDelay_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Bound by name to reverbDelay_GetData; the plug type float matches the boxed value the
        // method returns.
        [GlyphDataPlugAttribute(typeof(System.Single), "reverbDelay_GetData", true, "reverbDelay", false, false)]
        public GlyphDataPlug reverbDelayPlug;
        // Fails loudly through GlyphInvalidDataException when the target is inactive, instead of
        // returning a default such as 0.
        public System.Object reverbDelay_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.reverbDelay;
        }

        public override string GetTooltip() {
            return @"reverbDelay

Late reverberation delay time relative to first reflection in seconds. Ranges from 0.0 to 0.1. Default is 0.04.

";
        }
    }

    /// <summary>
    /// Setter for the filter's reverbDelay, following the same check, refresh, assign and return
    /// sequence as the other setters.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbDelay_Set")]
    public class GlyphAudioReverbFilterReverbDelay : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Float backing value for reverbDelay. The units and range in the tooltip are not checked
        // anywhere in this class, so any float reaching the socket is passed on.
        public System.Single local_reverbDelay = default;
        [GlyphDataSocketAttribute(typeof(float), true, "reverbDelay", "local_reverbDelay", false, true, false)]
        public GlyphDataSocket reverbDelaySocket;

        // The sequence is: check the target, fetch the component, refresh local_reverbDelay if its
        // socket is active, assign it, and return the base result.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // Example: 0.05 on the first run and an inactive socket on the second write 0.05 both
            // times, because the field is not reset between runs.
            if (reverbDelaySocket.isItemActive) {
                local_reverbDelay = reverbDelaySocket.GetData<System.Single>();
            }
            _refTarget.reverbDelay = local_reverbDelay;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"reverbDelay

Late reverberation delay time relative to first reflection in seconds. Ranges from 0.0 to 0.1. Default is 0.04.

";
        }
    }

    /// <summary>
    /// Getter for the filter's reverbLevel, exposing the value as a float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbLevel_Get")]
    public class GlyphAudioReverbFilterReverbLevel_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "reverbLevel_GetData", true, "reverbLevel", false, false)]
        public GlyphDataPlug reverbLevelPlug;
        // Reads the component afresh on each call, so the returned value always reflects the
        // property at the moment of the read, not at any earlier Execute.
        public System.Object reverbLevel_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.reverbLevel;
        }

        public override string GetTooltip() {
            return @"reverbLevel

Late reverberation level relative to room effect in mB. Ranges from -10000.0 to 2000.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Setter for the filter's reverbLevel; the target socket is required and the value socket is
    /// optional.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbLevel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbLevel_Set")]
    public class GlyphAudioReverbFilterReverbLevel : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f. When reverbLevelSocket is inactive, the value from the most recent active
        // run is written again.
        public System.Single local_reverbLevel = default;
        [GlyphDataSocketAttribute(typeof(float), true, "reverbLevel", "local_reverbLevel", false, true, false)]
        public GlyphDataSocket reverbLevelSocket;

        // Throws before any assignment when the target is missing, so no partial update happens in
        // that case.
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            if (reverbLevelSocket.isItemActive) {
                local_reverbLevel = reverbLevelSocket.GetData<System.Single>();
            }
            // The value is assigned without clamping; what the component does with out-of-range
            // input is left to Unity.
            _refTarget.reverbLevel = local_reverbLevel;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"reverbLevel

Late reverberation level relative to room effect in mB. Ranges from -10000.0 to 2000.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Getter for the filter's reverbPreset. Unlike the float getters, the plug and
    /// GlyphSupportsSocket type is the AudioReverbPreset enum.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(UnityEngine.AudioReverbPreset)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbPreset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbPreset_Get")]
    public class GlyphAudioReverbFilterReverbPreset_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The plug type must stay AudioReverbPreset to match the enum value that
        // reverbPreset_GetData returns.
        [GlyphDataPlugAttribute(typeof(UnityEngine.AudioReverbPreset), "reverbPreset_GetData", true, "reverbPreset", false, false)]
        public GlyphDataPlug reverbPresetPlug;
        // Returns the enum boxed as an object after the usual target check; consumers receive a
        // boxed AudioReverbPreset rather than a float.
        public System.Object reverbPreset_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.reverbPreset;
        }

        public override string GetTooltip() {
            return @"reverbPreset

Set/Get reverb preset properties.

";
        }
    }

    /// <summary>
    /// Setter for the filter's reverbPreset; the value socket carries the AudioReverbPreset enum
    /// rather than a float.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(UnityEngine.AudioReverbPreset)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/ReverbPreset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ReverbPreset_Set")]
    public class GlyphAudioReverbFilterReverbPreset : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts as the enum's zero value. Until reverbPresetSocket has been active once, each run
        // assigns that zero value to the filter.
        public UnityEngine.AudioReverbPreset local_reverbPreset = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbPreset), true, "reverbPreset", "local_reverbPreset", false, true, false)]
        public GlyphDataSocket reverbPresetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // Only an active socket changes the cached preset; otherwise the previously received
            // preset is assigned again.
            if (reverbPresetSocket.isItemActive) {
                local_reverbPreset = reverbPresetSocket.GetData<UnityEngine.AudioReverbPreset>();
            }
            // The assignment pattern is the same as in the float setters, with the enum value
            // passed directly to the component property.
            _refTarget.reverbPreset = local_reverbPreset;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"reverbPreset

Set/Get reverb preset properties.

";
        }
    }

    /// <summary>
    /// Getter for the filter's roomHF, exposing it as a float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/RoomHF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RoomHF_Get")]
    public class GlyphAudioReverbFilterRoomHF_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "roomHF_GetData", true, "roomHF", false, false)]
        public GlyphDataPlug roomHFPlug;
        // Checks the target, fetches the filter and returns roomHF boxed as an object.
        public System.Object roomHF_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.roomHF;
        }

        public override string GetTooltip() {
            return @"roomHF

Room effect high-frequency level re. low frequency level in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Setter for the filter's roomHF.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/RoomHF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RoomHF_Set")]
    public class GlyphAudioReverbFilterRoomHF : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f and changes only when roomHFSocket is active. Example: a run receiving -300
        // caches and writes -300, and later runs without input keep writing -300.
        public System.Single local_roomHF = default;
        [GlyphDataSocketAttribute(typeof(float), true, "roomHF", "local_roomHF", false, true, false)]
        public GlyphDataSocket roomHFSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The component is fetched again on every run, so swapping the connected filter
            // between runs redirects the write to the new one.
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            if (roomHFSocket.isItemActive) {
                local_roomHF = roomHFSocket.GetData<System.Single>();
            }
            _refTarget.roomHF = local_roomHF;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"roomHF

Room effect high-frequency level re. low frequency level in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Getter for the filter's roomLF, exposing it as a float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/RoomLF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RoomLF_Get")]
    public class GlyphAudioReverbFilterRoomLF_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "roomLF_GetData", true, "roomLF", false, false)]
        public GlyphDataPlug roomLFPlug;
        // Throws GlyphInvalidDataException before reading if the target socket is inactive, then
        // returns roomLF boxed.
        public System.Object roomLF_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.roomLF;
        }

        public override string GetTooltip() {
            return @"roomLF

Room effect low-frequency level in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Setter for the filter's roomLF.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/RoomLF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="RoomLF_Set")]
    public class GlyphAudioReverbFilterRoomLF : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f and holds the last value received across runs.
        public System.Single local_roomLF = default;
        [GlyphDataSocketAttribute(typeof(float), true, "roomLF", "local_roomLF", false, true, false)]
        public GlyphDataSocket roomLFSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            // An inactive value socket is not an error, unlike an inactive target socket; the node
            // simply reuses local_roomLF.
            if (roomLFSocket.isItemActive) {
                local_roomLF = roomLFSocket.GetData<System.Single>();
            }
            _refTarget.roomLF = local_roomLF;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"roomLF

Room effect low-frequency level in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Getter for the filter's room level, exposing it as a float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Room", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Room_Get")]
    public class GlyphAudioReverbFilterRoom_Get : GlyphNoOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "room_GetData", true, "room", false, false)]
        public GlyphDataPlug roomPlug;
        // Same read path as the other getters: validate the target, fetch the filter, then return
        // room boxed.
        public System.Object room_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            return _refTarget.room;
        }

        public override string GetTooltip() {
            return @"room

Room effect level at low frequencies in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// Setter for the filter's room level, the last AudioReverbFilter node here.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbFilter),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbFilter/Room", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Room_Set")]
    public class GlyphAudioReverbFilterRoom : GlyphOp {
        public UnityEngine.AudioReverbFilter _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbFilter), true, "AudioReverbFilter", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f; the room property is set from this field on every successful run, whether
        // or not roomSocket delivered a new value.
        public System.Single local_room = default;
        [GlyphDataSocketAttribute(typeof(float), true, "room", "local_room", false, true, false)]
        public GlyphDataSocket roomSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbFilter>();
            if (roomSocket.isItemActive) {
                local_room = roomSocket.GetData<System.Single>();
            }
            // This runs only after the target check has passed, so _refTarget here is the
            // component fetched on this run.
            _refTarget.room = local_room;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"room

Room effect level at low frequencies in mB. Ranges from -10000.0 to 0.0. Default is 0.0.

";
        }
    }

    /// <summary>
    /// From here on the nodes target AudioReverbZone instead of AudioReverbFilter. The socket
    /// attribute type, the GetData type argument and the menu path change together and must stay
    /// consistent.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbZone)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbZone/DecayHFRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DecayHFRatio_Get")]
    public class GlyphAudioReverbZoneDecayHFRatio_Get : GlyphNoOp {
        public UnityEngine.AudioReverbZone _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "decayHFRatio_GetData", true, "decayHFRatio", false, false)]
        public GlyphDataPlug decayHFRatioPlug;
        // Requests AudioReverbZone from the socket and returns decayHFRatio boxed as an object.
        public System.Object decayHFRatio_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbZone>();
            return _refTarget.decayHFRatio;
        }

        public override string GetTooltip() {
            return @"decayHFRatio

High-frequency to mid-frequency decay time ratio.

";
        }
    }

    /// <summary>
    /// Setter for the zone's decayHFRatio; it uses the same required target socket and optional
    /// float socket as the filter setters.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbZone),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbZone/DecayHFRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DecayHFRatio_Set")]
    public class GlyphAudioReverbZoneDecayHFRatio : GlyphOp {
        public UnityEngine.AudioReverbZone _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f and keeps the last value received, so a run with an inactive value socket
        // writes the previous ratio again.
        public System.Single local_decayHFRatio = default;
        [GlyphDataSocketAttribute(typeof(float), true, "decayHFRatio", "local_decayHFRatio", false, true, false)]
        public GlyphDataSocket decayHFRatioSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // The type argument must be AudioReverbZone to match this node's target socket
            // attribute.
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbZone>();
            if (decayHFRatioSocket.isItemActive) {
                local_decayHFRatio = decayHFRatioSocket.GetData<System.Single>();
            }
            _refTarget.decayHFRatio = local_decayHFRatio;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"decayHFRatio

High-frequency to mid-frequency decay time ratio.

";
        }
    }

    /// <summary>
    /// Getter for the zone's decayTime, exposing it as a float plug.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbZone)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbZone/DecayTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DecayTime_Get")]
    public class GlyphAudioReverbZoneDecayTime_Get : GlyphNoOp {
        public UnityEngine.AudioReverbZone _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "decayTime_GetData", true, "decayTime", false, false)]
        public GlyphDataPlug decayTimePlug;
        // Validates the target socket, then returns the zone's current decayTime boxed.
        public System.Object decayTime_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbZone>();
            return _refTarget.decayTime;
        }

        public override string GetTooltip() {
            return @"decayTime

Reverberation decay time at mid frequencies.

";
        }
    }

    /// <summary>
    /// Setter for the zone's decayTime.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbZone),
                typeof(float)})]
    [GlyphNodeAttribute("Audio/AudioReverbZone/DecayTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DecayTime_Set")]
    public class GlyphAudioReverbZoneDecayTime : GlyphOp {
        public UnityEngine.AudioReverbZone _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts at 0f and persists between runs, so an inactive decayTimeSocket on the first run
        // writes 0 to decayTime.
        public System.Single local_decayTime = default;
        [GlyphDataSocketAttribute(typeof(float), true, "decayTime", "local_decayTime", false, true, false)]
        public GlyphDataSocket decayTimeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbZone>();
            // Example: 1.5 on one run followed by an inactive socket writes 1.5 twice.
            if (decayTimeSocket.isItemActive) {
                local_decayTime = decayTimeSocket.GetData<System.Single>();
            }
            _refTarget.decayTime = local_decayTime;
            return base.Execute(addl);
        }

        public override string GetTooltip() {
            return @"decayTime

Reverberation decay time at mid frequencies.

";
        }
    }

    /// <summary>
    /// Getter for the zone's density, exposing it as a float plug; it follows the same pattern as
    /// every getter above.
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] {
                typeof(UnityEngine.AudioReverbZone)})]
    [GlyphSupportsSocket(new System.Type[] {
                typeof(System.Single)})]
    [GlyphNodeAttribute("Audio/AudioReverbZone/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Density_Get")]
    public class GlyphAudioReverbZoneDensity_Get : GlyphNoOp {
        public UnityEngine.AudioReverbZone _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(System.Single), "density_GetData", true, "density", false, false)]
        public GlyphDataPlug densityPlug;
        // Throws when the target socket is inactive; otherwise it fetches the zone and returns
        // density boxed as an object.
        public System.Object density_GetData() {
            if (!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.AudioReverbZone>();
            return _refTarget.density;
        }

        public override string GetTooltip() {
            return @"density

Value that controls the modal density in the late reverberation decay.

";
        }
    }
}
