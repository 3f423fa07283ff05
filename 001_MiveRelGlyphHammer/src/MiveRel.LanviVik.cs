/*
 * Exposes single fields of Unity's humanoid rig structs HumanBone and HumanDescription as graph
 * nodes, mostly in reader/writer pairs that share one menu path and differ in functionSignature.
 * Reader nodes derive from GlyphNoOp and produce their value on demand through the method named in
 * their GlyphDataPlug attribute. Writer nodes derive from GlyphOp and do their work in Execute,
 * then pass the changed struct on through a result plug. Every node pulls its target from a
 * priority socket and throws GlyphInvalidDataException when that socket is not active. Because the
 * targets are structs, a writer changes only its own copy, and downstream nodes see the change
 * only through the result plug.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// In reader nodes the supports-plug list names the target type and the supports-socket list
    /// names the produced type, the reverse of the node's own socket and plug types. Writer nodes
    /// list both types as plugs and have no supports-socket attribute.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanBone) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(string) } )]
    [GlyphNode( "Animation/HumanBone/HumanName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HumanName_Get" )]
    public class GlyphHumanBoneHumanName_Get : GlyphNoOp
    {
        // Holds the HumanBone read on the most recent call of humanName_GetData; it is overwritten
        // on every call and nothing else in this class reads it.
        public UnityEngine.HumanBone _refTarget;
        // hasPriority marks this as the target input. Every node in this file declares its target
        // socket with this same argument pattern.
        [GlyphDataSocket( typeof(UnityEngine.HumanBone), true, "HumanBone", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        // The second argument is the name of the method that supplies this plug's value, matched
        // as a string, so renaming humanName_GetData without changing it here breaks the link.
        [GlyphDataPlug( typeof(string), "humanName_GetData", true, "humanName", false, false )]
        public GlyphDataPlug humanNamePlug;
        // Re-reads the target socket on every call instead of reusing _refTarget, so the returned
        // name always reflects the current upstream value; the string comes back typed as object.
        public object humanName_GetData()
        {
            // Without an active target there is nothing to read a name from, so the node fails
            // with the socket attached to the exception rather than returning data from a default
            // struct.
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanBone>();
            // humanName is read from the copy just stored, so a later change upstream does not
            // affect a value already returned.
            return _refTarget.humanName;
        }
        // The tooltip is the field name, a blank line, a one-line description and a trailing blank
        // line, all separated by CRLF pairs; the writer node below returns the same text.
        public override string GetTooltip()
        {
            return "humanName\r\n\r\nThe name of the Mecanim human bone to which the bone from the model is mapped.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer counterpart: Execute copies the incoming HumanBone, sets its humanName from the value
    /// socket or the stored fallback, and exposes the changed copy on the result plug.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanBone), typeof(string) } )]
    [GlyphNode( "Animation/HumanBone/HumanName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HumanName_Set" )]
    public class GlyphHumanBoneHumanName : GlyphOp
    {
        // HumanBone is a struct, so this field is the node's own copy; assigning to its members
        // never changes the value held by the node that fed the socket.
        public UnityEngine.HumanBone _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanBone), true, "HumanBone", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        // Returns _refTarget as it stood after the last Execute, boxed as object; before the first
        // Execute this is a default HumanBone.
        public object ResultGetData() { return _refTarget; }
        // Result plug typed as HumanBone and bound by name to ResultGetData; downstream nodes must
        // read this to see the new humanName.
        [GlyphDataPlug(typeof(UnityEngine.HumanBone), "ResultGetData", true, "HumanBone")]
        public GlyphDataPlug result;
        // Fallback name written when the humanName socket is inactive. It keeps whatever was last
        // pulled from the socket, and for a string it starts as null.
        public string local_humanName;
        // The fourth argument names local_humanName, tying the socket to that field by string;
        // keep the two in step when renaming.
        [GlyphDataSocket( typeof(string), true, "humanName", "local_humanName",false, true, false )]
        public GlyphDataSocket humanNameSocket;
        // Order matters: the target must be read before the write, and the write must happen
        // before base.Execute hands control to the next nodes.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                // A missing target aborts the whole Execute before anything is assigned, so the
                // result plug keeps the copy from the previous run.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanBone>();
            // When the socket is inactive the last stored name is reused. If one run reads a name
            // and the socket is then disconnected, later runs write that same name again.
            if ( humanNameSocket.isItemActive )
            {
                local_humanName = humanNameSocket.GetData<string>();
            }
            // This writes into the local copy only; nothing here writes the struct back to its
            // source.
            _refTarget.humanName = local_humanName;
            // Returns whatever execution plugs the base class gives, after the assignment is done.
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "humanName\r\n\r\nThe name of the Mecanim human bone to which the bone from the model is mapped.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanBone.limit. The result is a HumanLimit struct returned boxed as object, so a
    /// caller gets a copy and cannot change the bone's limit through it.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanBone) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(UnityEngine.HumanLimit) } )]
    [GlyphNode( "Animation/HumanBone/Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limit_Get" )]
    public class GlyphHumanBoneLimit_Get : GlyphNoOp
    {
        // Overwritten on each limit_GetData call; it only caches the last target read.
        public UnityEngine.HumanBone _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanBone), true, "HumanBone", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        // Bound by name to limit_GetData; the plug carries the whole HumanLimit rather than its
        // separate members.
        [GlyphDataPlug( typeof(UnityEngine.HumanLimit), "limit_GetData", true, "limit", false, false )]
        public GlyphDataPlug limitPlug;
        // Same guard-then-read path as the other readers: check the socket, copy the bone, return
        // one field.
        public object limit_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanBone>();
            // The whole HumanLimit struct is returned at once; any member-level reads have to
            // happen in downstream nodes.
            return _refTarget.limit;
        }
        public override string GetTooltip()
        {
            return "limit\r\n\r\nThe rotation limits that define the muscle for this bone.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for HumanBone.limit, replacing the entire HumanLimit at once rather than single
    /// members of it.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanBone), typeof(UnityEngine.HumanLimit) } )]
    [GlyphNode( "Animation/HumanBone/Limit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Limit_Set" )]
    public class GlyphHumanBoneLimit : GlyphOp
    {
        // The node's private copy of the bone, rewritten on each Execute and exposed through
        // ResultGetData.
        public UnityEngine.HumanBone _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanBone), true, "HumanBone", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanBone), "ResultGetData", true, "HumanBone")]
        public GlyphDataPlug result;
        // Starts as a default HumanLimit and keeps the last value pulled from limitSocket.
        public UnityEngine.HumanLimit local_limit;
        // Unlike the string and number writers, this socket passes null instead of a local field
        // name as its fourth argument.
        [GlyphDataSocket( typeof(UnityEngine.HumanLimit), true, "limit", null,false, true, false )]
        public GlyphDataSocket limitSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanBone>();
            // With limitSocket inactive and no earlier value, the default HumanLimit from the
            // field initial state is written into the copy.
            if ( limitSocket.isItemActive )
            {
                local_limit = limitSocket.GetData<UnityEngine.HumanLimit>();
            }
            // Replaces the copy's limit in one assignment; the source bone stays unchanged.
            _refTarget.limit = local_limit;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "limit\r\n\r\nThe rotation limits that define the muscle for this bone.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.armStretch; the float comes back boxed as object.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/ArmStretch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ArmStretch_Get" )]
    public class GlyphHumanDescriptionArmStretch_Get : GlyphNoOp
    {
        // Last HumanDescription copy read by armStretch_GetData; HumanDescription is a struct, so
        // this never aliases the upstream value.
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "armStretch_GetData", true, "armStretch", false, false )]
        public GlyphDataPlug armStretchPlug;
        // The socket is read afresh on each call, so a changed upstream description is picked up
        // on the next pull.
        public object armStretch_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // Returns the float from this call's copy.
            return _refTarget.armStretch;
        }
        public override string GetTooltip()
        {
            return "armStretch\r\n\r\nAmount by which the arm's length is allowed to stretch when using IK.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for armStretch; the changed HumanDescription copy is exposed through ResultGetData.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/ArmStretch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ArmStretch_Set" )]
    public class GlyphHumanDescriptionArmStretch : GlyphOp
    {
        // Own copy of the description, replaced on every Execute before the field is set.
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback stretch amount, 0 until the socket first supplies a value. For example, if one
        // run reads 0.05 and the socket then goes inactive, later runs write 0.05 again.
        public float local_armStretch;
        [GlyphDataSocket( typeof(float), true, "armStretch", "local_armStretch",false, true, false )]
        public GlyphDataSocket armStretchSocket;
        // Same ordered steps as the other writers: guard the target, copy it, pick the value,
        // assign it, continue.
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // An inactive socket leaves local_armStretch unchanged, which may be its initial 0.
            if ( armStretchSocket.isItemActive )
            {
                local_armStretch = armStretchSocket.GetData<float>();
            }
            // Sets the value on the copy only; nodes reading the source description still see the
            // old armStretch.
            _refTarget.armStretch = local_armStretch;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "armStretch\r\n\r\nAmount by which the arm's length is allowed to stretch when using IK.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.feetSpacing, following the same pull-on-demand path as the other
    /// readers.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/FeetSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FeetSpacing_Get" )]
    public class GlyphHumanDescriptionFeetSpacing_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "feetSpacing_GetData", true, "feetSpacing", false, false )]
        public GlyphDataPlug feetSpacingPlug;
        // Throws on an inactive target; otherwise copies the description and returns its
        // feetSpacing boxed.
        public object feetSpacing_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.feetSpacing;
        }
        public override string GetTooltip()
        {
            return "feetSpacing\r\n\r\nModification to the minimum distance between the feet of a humanoid model.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for feetSpacing; without a value on its socket it writes the stored fallback.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/FeetSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FeetSpacing_Set" )]
    public class GlyphHumanDescriptionFeetSpacing : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback spacing, 0 until first read from feetSpacingSocket, then the last value read.
        public float local_feetSpacing;
        [GlyphDataSocket( typeof(float), true, "feetSpacing", "local_feetSpacing",false, true, false )]
        public GlyphDataSocket feetSpacingSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // The value socket is optional: only the target socket is checked for activity with an
            // exception.
            if ( feetSpacingSocket.isItemActive )
            {
                local_feetSpacing = feetSpacingSocket.GetData<float>();
            }
            // Applied to this node's copy, which ResultGetData returns afterwards.
            _refTarget.feetSpacing = local_feetSpacing;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "feetSpacing\r\n\r\nModification to the minimum distance between the feet of a humanoid model.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.hasTranslationDoF; the bool is returned boxed.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(bool) } )]
    [GlyphNode( "Animation/HumanDescription/HasTranslationDoF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasTranslationDoF_Get" )]
    public class GlyphHumanDescriptionHasTranslationDoF_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(bool), "hasTranslationDoF_GetData", true, "hasTranslationDoF", false, false )]
        public GlyphDataPlug hasTranslationDoFPlug;
        // Guard, copy, return: a missing target raises GlyphInvalidDataException rather than
        // giving false.
        public object hasTranslationDoF_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.hasTranslationDoF;
        }
        public override string GetTooltip()
        {
            return "hasTranslationDoF\r\n\r\nTrue for any human that has a translation Degree of Freedom (DoF). It is set to false by default.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for hasTranslationDoF.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(bool) } )]
    [GlyphNode( "Animation/HumanDescription/HasTranslationDoF", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasTranslationDoF_Set" )]
    public class GlyphHumanDescriptionHasTranslationDoF : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback flag, false until the socket supplies a value, so an unconnected socket on the
        // first run writes false.
        public bool local_hasTranslationDoF;
        [GlyphDataSocket( typeof(bool), true, "hasTranslationDoF", "local_hasTranslationDoF",false, true, false )]
        public GlyphDataSocket hasTranslationDoFSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // Once read, the flag persists in local_hasTranslationDoF across later runs where the
            // socket is inactive.
            if ( hasTranslationDoFSocket.isItemActive )
            {
                local_hasTranslationDoF = hasTranslationDoFSocket.GetData<bool>();
            }
            // Only the copy is changed; ResultGetData carries it onward.
            _refTarget.hasTranslationDoF = local_hasTranslationDoF;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "hasTranslationDoF\r\n\r\nTrue for any human that has a translation Degree of Freedom (DoF). It is set to false by default.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.human. The plug is typed by the element type HumanBone with
    /// isArrayConnector set, while the method returns the whole HumanBone[] array.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(UnityEngine.HumanBone) } )]
    [GlyphNode( "Animation/HumanDescription/Human", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Human_Get" )]
    public class GlyphHumanDescriptionHuman_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        // isArrayConnector marks this plug as carrying an array, even though its declared type is
        // the single HumanBone.
        [GlyphDataPlug( typeof(UnityEngine.HumanBone), "human_GetData", true, "human", false, false, isArrayConnector = true )]
        public GlyphDataPlug humanPlug;
        // Returns the array held by the copied description, typed as object; an empty or null
        // array is passed through as is.
        public object human_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.human;
        }
        public override string GetTooltip()
        {
            return "human\r\n\r\nMapping between Mecanim bone names and bone names in the rig.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for HumanDescription.human, replacing the whole bone-mapping array at once.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(UnityEngine.HumanBone) } )]
    [GlyphNode( "Animation/HumanDescription/Human", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Human_Set" )]
    public class GlyphHumanDescriptionHuman : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Starts as null and keeps the last array pulled from humanSocket.
        public UnityEngine.HumanBone[] local_human;
        // Here the socket type is the array type itself, whereas the matching reader plug declares
        // the element type; both set isArrayConnector. The fourth argument is null rather than a
        // field name.
        [GlyphDataSocket( typeof(UnityEngine.HumanBone[]), true, "human", null,false, true, false, isArrayConnector = true )]
        public GlyphDataSocket humanSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // If the socket has never been active, local_human is still null and that null is what
            // gets assigned.
            if ( humanSocket.isItemActive )
            {
                local_human = humanSocket.GetData<UnityEngine.HumanBone[]>();
            }
            // Replaces the copy's array reference in one step; no elements are merged or copied.
            _refTarget.human = local_human;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "human\r\n\r\nMapping between Mecanim bone names and bone names in the rig.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.legStretch, returned boxed as a float.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LegStretch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LegStretch_Get" )]
    public class GlyphHumanDescriptionLegStretch_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "legStretch_GetData", true, "legStretch", false, false )]
        public GlyphDataPlug legStretchPlug;
        // Fresh socket read on each call; an inactive target raises GlyphInvalidDataException.
        public object legStretch_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.legStretch;
        }
        public override string GetTooltip()
        {
            return "legStretch\r\n\r\nAmount by which the leg's length is allowed to stretch when using IK.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for legStretch, built like the armStretch writer.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LegStretch", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LegStretch_Set" )]
    public class GlyphHumanDescriptionLegStretch : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback leg stretch, 0 by default and afterwards the last value read from the socket.
        public float local_legStretch;
        [GlyphDataSocket( typeof(float), true, "legStretch", "local_legStretch",false, true, false )]
        public GlyphDataSocket legStretchSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // An inactive value socket keeps the earlier local_legStretch instead of leaving the
            // field untouched.
            if ( legStretchSocket.isItemActive )
            {
                local_legStretch = legStretchSocket.GetData<float>();
            }
            // Note that legStretch is written on every successful Execute, even when no new value
            // arrived.
            _refTarget.legStretch = local_legStretch;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "legStretch\r\n\r\nAmount by which the leg's length is allowed to stretch when using IK.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.lowerArmTwist.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LowerArmTwist", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowerArmTwist_Get" )]
    public class GlyphHumanDescriptionLowerArmTwist_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "lowerArmTwist_GetData", true, "lowerArmTwist", false, false )]
        public GlyphDataPlug lowerArmTwistPlug;
        // Copies the description from the socket and returns lowerArmTwist boxed; there is no
        // range check here.
        public object lowerArmTwist_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.lowerArmTwist;
        }
        public override string GetTooltip()
        {
            return "lowerArmTwist\r\n\r\nDefines how the lower arm's roll/twisting is distributed between the elbow and wrist joints.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for lowerArmTwist.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LowerArmTwist", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowerArmTwist_Set" )]
    public class GlyphHumanDescriptionLowerArmTwist : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback twist value, 0 until first supplied, then the last value read.
        public float local_lowerArmTwist;
        [GlyphDataSocket( typeof(float), true, "lowerArmTwist", "local_lowerArmTwist",false, true, false )]
        public GlyphDataSocket lowerArmTwistSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // Only when the socket is active is a new twist pulled; otherwise the stored value is
            // reused.
            if ( lowerArmTwistSocket.isItemActive )
            {
                local_lowerArmTwist = lowerArmTwistSocket.GetData<float>();
            }
            // The write lands on the copy that ResultGetData returns.
            _refTarget.lowerArmTwist = local_lowerArmTwist;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "lowerArmTwist\r\n\r\nDefines how the lower arm's roll/twisting is distributed between the elbow and wrist joints.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.lowerLegTwist.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LowerLegTwist", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowerLegTwist_Get" )]
    public class GlyphHumanDescriptionLowerLegTwist_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "lowerLegTwist_GetData", true, "lowerLegTwist", false, false )]
        public GlyphDataPlug lowerLegTwistPlug;
        // Guard, then a fresh copy of the description, then lowerLegTwist is returned as object.
        public object lowerLegTwist_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.lowerLegTwist;
        }
        public override string GetTooltip()
        {
            return "lowerLegTwist\r\n\r\nDefines how the lower leg's roll/twisting is distributed between the knee and ankle.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for lowerLegTwist.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/LowerLegTwist", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowerLegTwist_Set" )]
    public class GlyphHumanDescriptionLowerLegTwist : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // Fallback twist, 0 by default and sticky across runs.
        public float local_lowerLegTwist;
        [GlyphDataSocket( typeof(float), true, "lowerLegTwist", "local_lowerLegTwist",false, true, false )]
        public GlyphDataSocket lowerLegTwistSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // A disconnected socket repeats the last twist, or 0 if none was ever read.
            if ( lowerLegTwistSocket.isItemActive )
            {
                local_lowerLegTwist = lowerLegTwistSocket.GetData<float>();
            }
            // Sets lowerLegTwist on the local copy only.
            _refTarget.lowerLegTwist = local_lowerLegTwist;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "lowerLegTwist\r\n\r\nDefines how the lower leg's roll/twisting is distributed between the knee and ankle.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.skeleton. Like the human reader, the plug is typed by the
    /// element type SkeletonBone with isArrayConnector set, and the method returns the array.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(UnityEngine.SkeletonBone) } )]
    [GlyphNode( "Animation/HumanDescription/Skeleton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Skeleton_Get" )]
    public class GlyphHumanDescriptionSkeleton_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(UnityEngine.SkeletonBone), "skeleton_GetData", true, "skeleton", false, false, isArrayConnector = true )]
        public GlyphDataPlug skeletonPlug;
        // Returns the SkeletonBone[] from the copied description, typed as object.
        public object skeleton_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.skeleton;
        }
        public override string GetTooltip()
        {
            return "skeleton\r\n\r\nList of bone Transforms to include in the model.\r\n\r\n";
        }
    }
    /// <summary>
    /// Writer for HumanDescription.skeleton, replacing the whole array.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription), typeof(UnityEngine.SkeletonBone) } )]
    [GlyphNode( "Animation/HumanDescription/Skeleton", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Skeleton_Set" )]
    public class GlyphHumanDescriptionSkeleton : GlyphOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.HumanDescription), "ResultGetData", true, "HumanDescription")]
        public GlyphDataPlug result;
        // null until the socket first supplies an array, after which it holds the last array read.
        public UnityEngine.SkeletonBone[] local_skeleton;
        // The array type is used as the socket type, and null is passed where the scalar writers
        // name their local field.
        [GlyphDataSocket( typeof(UnityEngine.SkeletonBone[]), true, "skeleton", null,false, true, false, isArrayConnector = true )]
        public GlyphDataSocket skeletonSocket;
        public override GlyphExecutionPlug[] Execute( object addl = null )
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            // With the socket inactive on the first run, null is assigned to skeleton.
            if ( skeletonSocket.isItemActive )
            {
                local_skeleton = skeletonSocket.GetData<UnityEngine.SkeletonBone[]>();
            }
            // Swaps the array reference on the copy; the elements themselves are not copied here.
            _refTarget.skeleton = local_skeleton;
            return base.Execute( addl );
        }
        public override string GetTooltip()
        {
            return "skeleton\r\n\r\nList of bone Transforms to include in the model.\r\n\r\n";
        }
    }
    /// <summary>
    /// Reader for HumanDescription.upperArmTwist, built like the other float readers.
    /// </summary>
    [GlyphSupportsPlug( new System.Type[] { typeof(UnityEngine.HumanDescription) } )]
    [GlyphSupportsSocket( new System.Type[] { typeof(float) } )]
    [GlyphNode( "Animation/HumanDescription/UpperArmTwist", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpperArmTwist_Get" )]
    public class GlyphHumanDescriptionUpperArmTwist_Get : GlyphNoOp
    {
        public UnityEngine.HumanDescription _refTarget;
        [GlyphDataSocket( typeof(UnityEngine.HumanDescription), true, "HumanDescription", null,false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug( typeof(float), "upperArmTwist_GetData", true, "upperArmTwist", false, false )]
        public GlyphDataPlug upperArmTwistPlug;
        // Throws if the target socket is inactive; otherwise returns upperArmTwist from a fresh
        // copy, boxed.
        public object upperArmTwist_GetData()
        {
            if ( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.HumanDescription>();
            return _refTarget.upperArmTwist;
        }
        public override string GetTooltip()
        {
            return "upperArmTwist\r\n\r\nDefines how the lower arm's roll/twisting is distributed between the shoulder and elbow joints.\r\n\r\n";
        }
    }
}
