/*
 * Wraps members of Unity's legacy AnimationState as graph nodes. These cover AddMixingTransform
 * with and without a recursive flag, read and write nodes for blendMode, enabled, name and
 * normalizedSpeed, and read-only nodes for clip and length. Read nodes derive from GlyphNoOp and
 * compute their value only when their plug method is called; write nodes derive from GlyphOp, act
 * inside Execute, then return base.Execute. Every node takes the state from a priority socket and
 * throws GlyphInvalidDataException when it is inactive, and every optional input falls back to a
 * public local_ field that holds its last value.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, Transform mix, Boolean recursive
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(Transform), typeof(bool) })]
    [GlyphNodeAttribute("Animation/AnimationState/AddMixingTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddMixingTransform (mix, recursive)")]
    public class GlyphAnimationStateAddMixingTransform : GlyphOp
    {
        
        // The state check runs first, so when the state is missing nothing is read from mix or
        // recursive and their local_ fields are left untouched.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            if (this.mixSocket.isItemActive)
            {
                this.local_mix = this.mixSocket.GetData<Transform>();
            }
            // recursive falls back to local_recursive, which is false on a fresh node, so with
            // only mix connected the call adds just that transform and not its children.
            if (this.recursiveSocket.isItemActive)
            {
                this.local_recursive = this.recursiveSocket.GetData<bool>();
            }
            // Each Execute adds the transform again. The node keeps no record of transforms
            // already added, so repeated runs pass the same mix to Unity each time.
            this._refTarget.AddMixingTransform(this.local_mix, this.local_recursive);
            return base.Execute(addl);
        }
        // Null until the mix socket has been active once; after that it keeps the last transform
        // read.
        public Transform local_mix;
        // The attribute gives null where the value-type sockets name their local_ field.
        [GlyphDataSocketAttribute(typeof(Transform), true, "mix", null, false, true, false)]
        public GlyphDataSocket mixSocket = null;
        public bool local_recursive;
        [GlyphDataSocketAttribute(typeof(bool), true, "recursive", "local_recursive", false, true, false)]
        public GlyphDataSocket recursiveSocket = null;

        // The state socket is flagged hasPriority and has no local_ fallback; an inactive one
        // makes Execute throw.
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public AnimationState _refTarget = null;

        // Returns fixed text: the Unity signature, a blank line, the description, then one line
        // per parameter.
        public override string GetTooltip()
        {
            return "Void AnimationState.AddMixingTransform(Transform mix, Bool recursive)" +
                "\r\n\r\n" +
                "Adds a transform which should be animated. This allows you to reduce the number of animations you have to create.\r\n" +
                "\r\n" +
                "mixThe transform to animate.\r\n" +
                "recursiveWhether to also animate all children of the specified transform.\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, Transform mix
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(Transform) })]
    [GlyphNodeAttribute("Animation/AnimationState/AddMixingTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddMixingTransform (mix)")]
    public class GlyphAnimationStateAddMixingTransform_1 : GlyphOp
    {
        
        // Overload without the recursive argument. It shares its node path with the two-argument
        // node and differs only in functionSignature.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Same order as the two-argument node: the state first, then the mix input.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            if (this.mixSocket.isItemActive)
            {
                this.local_mix = this.mixSocket.GetData<Transform>();
            }
            // The recursive choice is left to Unity's one-argument overload rather than to any
            // value on this node.
            this._refTarget.AddMixingTransform(this.local_mix);
            return base.Execute(addl);
        }
        // Null until the mix socket has been active once; a later inactive socket reuses the last
        // transform.
        public Transform local_mix;
        [GlyphDataSocketAttribute(typeof(Transform), true, "mix", null, false, true, false)]
        public GlyphDataSocket mixSocket = null;

        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        // Reassigned on every Execute, so it holds the state used by the latest run.
        public AnimationState _refTarget = null;

        public override string GetTooltip()
        {
            return "Void AnimationState.AddMixingTransform(Transform mix)" +
                "\r\n\r\n" +
                "Adds a transform which should be animated. This allows you to reduce the number of animations you have to create.\r\n" +
                "\r\n" +
                "mixThe transform to animate.\r\n" +
                "recursiveWhether to also animate all children of the specified transform.\r\n";
        }
    }
    
    /// <summary>
    /// Returns AnimationBlendMode value from AnimationState.
    /// Returns:
    ///     UnityEngine.AnimationBlendMode blendMode
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(AnimationBlendMode) })]
    [GlyphNodeAttribute("Animation/AnimationState/BlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendMode_Get")]
    public class GlyphAnimationStateBlendMode_Get : GlyphNoOp
    {
        // The plug names blendMode_GetData as its data method, which links the plug to the getter
        // below.
        [GlyphDataPlugAttribute(typeof(AnimationBlendMode), "blendMode_GetData", true, "blendMode", false, false)]
        public GlyphDataPlug blendModePlug;
        // Reads the socket anew on each call, so the plug reflects the state connected at call
        // time and its current blendMode, not a value captured at Execute.
        public object blendMode_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            // AnimationBlendMode is an enum, so the value is returned boxed as object.
            return this._refTarget.blendMode;
        }

        // Cache of the state read by the most recent blendMode_GetData call.
        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        // Plain text with the property name, a blank line, then the description; there are no
        // parameter lines because the node takes no arguments.
        public override string GetTooltip()
        {
            return "blendMode" +
                "\r\n\r\n" +
                "Which blend mode should be used?\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, UnityEngine.AnimationBlendMode blendMode
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(AnimationBlendMode) })]
    [GlyphNodeAttribute("Animation/AnimationState/BlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BlendMode_Set")]
    public class GlyphAnimationStateBlendMode : GlyphOp
    {
        
        // With the blendMode socket inactive, local_blendMode supplies the value. On a fresh node
        // that is the enum's default, so an unconnected input writes that default mode.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The state is read fresh from the socket each run, so one node instance can target
            // different states across executions.
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            if (this.blendModeSocket.isItemActive)
            {
                this.local_blendMode = this.blendModeSocket.GetData<AnimationBlendMode>();
            }
            this._refTarget.blendMode = this.local_blendMode;
            return base.Execute(addl);
        }
        // Fallback blend mode, overwritten each time an active socket value is read.
        public AnimationBlendMode local_blendMode;
        [GlyphDataSocketAttribute(typeof(AnimationBlendMode), true, "blendMode", "local_blendMode", false, true, false)]
        public GlyphDataSocket blendModeSocket = null;

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "blendMode" +
                "\r\n\r\n" +
                "Which blend mode should be used?\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Returns AnimationClip value from AnimationState.
    /// Returns:
    ///     UnityEngine.AnimationClip clip
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(AnimationClip) })]
    [GlyphNodeAttribute("Animation/AnimationState/Clip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clip_Get")]
    public class GlyphAnimationStateClip_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(AnimationClip), "clip_GetData", true, "clip", false, false)]
        public GlyphDataPlug clipPlug;
        // Like the other read nodes, this runs only when the plug is queried, and it refreshes
        // _refTarget as a side effect.
        public object clip_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            // AnimationClip is a reference type, so downstream nodes receive the same clip object
            // the state holds.
            return this._refTarget.clip;
        }

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "clip" +
                "\r\n\r\n" +
                "The clip that is being played by this animation state.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Returns Boolean value from AnimationState.
    /// Returns:
    ///     System.Boolean enabled
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute("Animation/AnimationState/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Get")]
    public class GlyphAnimationStateEnabled_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(bool), "enabled_GetData", true, "enabled", false, false)]
        public GlyphDataPlug enabledPlug;
        // Pairs with GlyphAnimationStateEnabled: this node reads enabled on demand, while that one
        // writes it only when executed. A read made before the write's Execute therefore sees the
        // old value.
        public object enabled_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            return this._refTarget.enabled;
        }

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "enabled" +
                "\r\n\r\n" +
                "Enables / disables the animation.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, Boolean enabled
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(bool) })]
    [GlyphNodeAttribute("Animation/AnimationState/Enabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Enabled_Set")]
    public class GlyphAnimationStateEnabled : GlyphOp
    {
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws before touching enabledSocket, so a missing state leaves local_enabled
            // unchanged for the next run.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // The state is fetched before the flag, and both reads happen on every Execute.
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            if (this.enabledSocket.isItemActive)
            {
                // An inactive enabled socket keeps the previous flag. A fresh node defaults to
                // false, so executing it unconnected disables the state.
                this.local_enabled = this.enabledSocket.GetData<bool>();
            }
            this._refTarget.enabled = this.local_enabled;
            return base.Execute(addl);
        }
        // Fallback enabled flag; false by default.
        public bool local_enabled;
        [GlyphDataSocketAttribute(typeof(bool), true, "enabled", "local_enabled", false, true, false)]
        public GlyphDataSocket enabledSocket = null;

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "enabled" +
                "\r\n\r\n" +
                "Enables / disables the animation.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Returns Single value from AnimationState.
    /// Returns:
    ///     System.Single length
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Animation/AnimationState/Length", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Length_Get")]
    public class GlyphAnimationStateLength_Get : GlyphNoOp
    {
        // The length plug is bound to length_GetData and delivers a float.
        [GlyphDataPlugAttribute(typeof(float), "length_GetData", true, "length", false, false)]
        public GlyphDataPlug lengthPlug;
        // Recomputed on every call; the tooltip gives the value as the clip length in seconds.
        public object length_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            return this._refTarget.length;
        }

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "length" +
                "\r\n\r\n" +
                "The length of the animation clip in seconds.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Returns String value from AnimationState.
    /// Returns:
    ///     System.String name
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(string) })]
    [GlyphNodeAttribute("Animation/AnimationState/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Get")]
    public class GlyphAnimationStateName_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(string), "name_GetData", true, "name", false, false)]
        public GlyphDataPlug namePlug;
        // Returns the connected state's current name on each call. A rename by
        // GlyphAnimationStateName shows up here only after that node executes.
        public object name_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            return this._refTarget.name;
        }

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "name" +
                "\r\n\r\n" +
                "The name of the animation.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, String name
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(string) })]
    [GlyphNodeAttribute("Animation/AnimationState/Name", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Name_Set")]
    public class GlyphAnimationStateName : GlyphOp
    {
        
        // Setter for name; as in every node here, the state check comes before the name is read.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            // Without an active name socket, local_name is used. It is null until a name has been
            // read, so a fresh unconnected node passes null to the name setter.
            if (this.nameSocket.isItemActive)
            {
                this.local_name = this.nameSocket.GetData<string>();
            }
            this._refTarget.name = this.local_name;
            return base.Execute(addl);
        }
        // Holds the last name read and is reused whenever the socket is inactive.
        public string local_name;
        [GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket = null;

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        // Fixed help text, identical to the text of the name read node.
        public override string GetTooltip()
        {
            return "name" +
                "\r\n\r\n" +
                "The name of the animation.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Returns Single value from AnimationState.
    /// Returns:
    ///     System.Single normalizedSpeed
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute("Animation/AnimationState/NormalizedSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalizedSpeed_Get")]
    public class GlyphAnimationStateNormalizedSpeed_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "normalizedSpeed_GetData", true, "normalizedSpeed", false, false)]
        public GlyphDataPlug normalizedSpeedPlug;
        // Same on-demand read as the other getters, returning normalizedSpeed boxed as a float.
        public object normalizedSpeed_GetData()
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            return this._refTarget.normalizedSpeed;
        }

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public override string GetTooltip()
        {
            return "normalizedSpeed" +
                "\r\n\r\n" +
                "The normalized playback speed.\r\n" +
                "\r\n";
        }
    }
    
    /// <summary>
    /// Sets values on AnimationState.
    /// Takes as input:
    ///     AnimationState, Single normalizedSpeed
    /// Class Type:
    ///     UnityEngine.AnimationState
    /// </summary>
    [GlyphSupportsPlug(new System.Type[] { typeof(AnimationState), typeof(float) })]
    [GlyphNodeAttribute("Animation/AnimationState/NormalizedSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalizedSpeed_Set")]
    public class GlyphAnimationStateNormalizedSpeed : GlyphOp
    {
        
        // Setter for normalizedSpeed. As with the other setters, an inactive input means the
        // previous local value is written, which is 0 on a fresh node.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<AnimationState>();
            if (this.normalizedSpeedSocket.isItemActive)
            {
                this.local_normalizedSpeed = this.normalizedSpeedSocket.GetData<float>();
            }
            // The value goes through unchanged: connecting 0.5 writes 0.5, and this node does no
            // clamping or scaling.
            this._refTarget.normalizedSpeed = this.local_normalizedSpeed;
            return base.Execute(addl);
        }
        // Fallback speed, reused when normalizedSpeedSocket is inactive.
        public float local_normalizedSpeed;
        [GlyphDataSocketAttribute(typeof(float), true, "normalizedSpeed", "local_normalizedSpeed", false, true, false)]
        public GlyphDataSocket normalizedSpeedSocket = null;

        public AnimationState _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationState), true, "AnimationState", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        // Fixed text shared with the matching read node, so both show the same description.
        public override string GetTooltip()
        {
            return "normalizedSpeed" +
                "\r\n\r\n" +
                "The normalized playback speed.\r\n" +
                "\r\n";
        }
    }
}
