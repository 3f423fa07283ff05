/*
 * Exposes members of Unity's AnimationCurve, plus Application.absoluteURL, as nodes of a visual
 * graph. Each class wraps one method or property, takes its inputs through GlyphDataSocket fields
 * and offers outputs through GlyphDataPlug fields, and uses attributes to register the node's menu
 * path, its signature and the types it connects to. Nodes deriving from GlyphOp do their work in
 * Execute: they read the AnimationCurve socket where there is one, copy each active argument
 * socket into a local_ field, call the Unity member, store any result in retValue and finally call
 * the base Execute. A result plug names a getter such as ResultGetData that returns the stored
 * value, so the plug only reflects the latest run. Nodes deriving from GlyphNoOp have no Execute
 * and instead read the curve and the property inside the plug's getter each time it is called.
 */
using System;
using System.Linq;
using Object = UnityEngine.Object;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// GlyphSupportsPlug lists this node's socket types in socket order (curve, time, value), and
    /// GlyphSupportsSocket lists the Int32 type of its result plug; the nodes below pair their
    /// attributes the same way, and nodes without a result plug leave GlyphSupportsSocket out.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(System.Single), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("AnimationCurve/AddKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddKey (time, value)")]
    public class GlyphAnimationCurveAddKey : GlyphOp
    {
       /// <summary>
       /// Overwritten from the socket at the start of every Execute, so between runs it holds the
       /// curve that was used last.
       /// </summary>
       public AnimationCurve _refTarget;
       /// <summary>
       /// Unlike the argument sockets, this curve socket names no backing field, is marked
       /// hasPriority, and makes Execute throw when it is not active.
       /// </summary>
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       /// <summary>
       /// Not reset between runs: if timeSocket is inactive when Execute runs, the value from the
       /// previous run (or 0 before any run) is used again.
       /// </summary>
       public System.Single local_time;
       /// <summary>
       /// The fourth attribute argument names the local_time field declared just above.
       /// </summary>
       [GlyphDataSocket(typeof(System.Single),true,"time","local_time")]       
       public GlyphDataSocket timeSocket;
       public System.Single local_value;
       [GlyphDataSocket(typeof(System.Single),true,"value","local_value")]       
       public GlyphDataSocket valueSocket;
       /// <summary>
       /// Holds the index from the latest Execute; ResultGetData boxes it for the plug, so reading
       /// the plug before any run yields 0.
       /// </summary>
       public System.Int32 retValue;
       /// <summary>
       /// The second argument names ResultGetData as the method that supplies this plug's value.
       /// </summary>
       [GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32")]        
       public GlyphDataPlug result;
      /// <summary>
      /// Example: on a curve with keys at times 0 and 1, time 0.5 and value 2 store retValue 1, the
      /// new key's index; a second run with time 0.5 stores -1, because Unity does not add a key at
      /// a time that already has one.
      /// </summary>
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        // The curve is checked first, so an unconnected curve throws before any local_ field is
        // touched.
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		// Inactive argument sockets are skipped rather than cleared, so the stored field value is
		// passed to AddKey.
		if (timeSocket.isItemActive) { local_time = timeSocket.GetData<System.Single>();}
		if (valueSocket.isItemActive) { local_value = valueSocket.GetData<System.Single>();}
        // AnimationCurve is a class, so this changes the same curve object that the upstream node
        // supplied, and other nodes reading that curve see the new key.
        retValue = _refTarget.AddKey(local_time,local_value);
        // base.Execute is called only after retValue is stored, and its return value is passed
        // back unchanged.
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		// Fixed text with CRLF breaks: the Unity signature comes first, then a summary, then one
		// line for each parameter and one for the return value.
		return "Int AnimationCurve.AddKey(Float time, Float value)\r\n\r\nAdd a new key to the curve.\r\n\r\ntimeThe time at which to add the key (horizontal axis in the curve graph).\r\nvalueThe value for the key (vertical axis in the curve graph).\r\nThe index of the added key, or -1 if the key could not be added.\r\n";
	} 
    }    

    /// <summary>
    /// Overload that takes a whole Keyframe, so the key's tangents travel with it instead of just
    /// its time and value.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(UnityEngine.Keyframe))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("AnimationCurve/AddKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddKey (key)")]
    public class GlyphAnimationCurveAddKey_1 : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       /// <summary>
       /// Keyframe is a struct, so this field holds its own copy. The key socket names no backing
       /// field, but this field still keeps its last value when the socket is inactive.
       /// </summary>
       public UnityEngine.Keyframe local_key;
       [GlyphDataSocket(typeof(UnityEngine.Keyframe),true,"key")]       
       public GlyphDataSocket keySocket;
       public System.Int32 retValue;
       [GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (keySocket.isItemActive) { local_key = keySocket.GetData<UnityEngine.Keyframe>();}
        // The same -1 result applies here when the key's time matches a key already on the curve.
        retValue = _refTarget.AddKey(local_key);
        return base.Execute(addl);
      }
    /// <summary>
    /// Returns the index stored by the latest Execute, boxed.
    /// </summary>
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "Int AnimationCurve.AddKey(Keyframe key)\r\n\r\nAdd a new key to the curve.\r\n\r\nkeyThe key to add to the curve.\r\nThe index of the added key, or -1 if the key could not be added.\r\n";
	} 
    }    

    /// <summary>
    /// Static factory node: there is no curve socket and no target check, and each run builds a
    /// brand-new curve from the three floats.
    /// </summary>
    [GlyphSupportsPlug(typeof(System.Single), typeof(System.Single), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(UnityEngine.AnimationCurve))]
    [GlyphNodeAttribute("AnimationCurve/Constant", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Constant (timeStart, timeEnd, value)")]
    public class GlyphAnimationCurveConstant : GlyphOp
    {
       public System.Single local_timeStart;
       [GlyphDataSocket(typeof(System.Single),true,"timeStart","local_timeStart")]       
       public GlyphDataSocket timeStartSocket;
       public System.Single local_timeEnd;
       [GlyphDataSocket(typeof(System.Single),true,"timeEnd","local_timeEnd")]       
       public GlyphDataSocket timeEndSocket;
       public System.Single local_value;
       [GlyphDataSocket(typeof(System.Single),true,"value","local_value")]       
       public GlyphDataSocket valueSocket;
       /// <summary>
       /// Replaced by a new curve on each Execute; it is null before the first run, so the plug
       /// yields null until then.
       /// </summary>
       public AnimationCurve retValue;
       [GlyphDataPlug(typeof(UnityEngine.AnimationCurve),"ResultGetData",true,"AnimationCurve")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
		if (timeStartSocket.isItemActive) { local_timeStart = timeStartSocket.GetData<System.Single>();}
		if (timeEndSocket.isItemActive) { local_timeEnd = timeEndSocket.GetData<System.Single>();}
		if (valueSocket.isItemActive) { local_value = valueSocket.GetData<System.Single>();}
        // Example: timeStart 0, timeEnd 2 and value 5 give a flat curve that evaluates to 5
        // anywhere from 0 to 2.
        retValue = AnimationCurve.Constant(local_timeStart,local_timeEnd,local_value);
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "AnimationCurve AnimationCurve.Constant(Float timeStart, Float timeEnd, Float value)\r\n\r\nCreates a constant \"curve\" starting at timeStart, ending at timeEnd and with the value value.\r\n\r\ntimeStartThe start time for the constant curve.\r\ntimeEndThe start time for the constant curve.\r\nvalueThe value for the constant curve.\r\nThe constant curve created from the specified values.\r\n";
	} 
    }    

    /// <summary>
    /// Another static factory. Its four float sockets are read in the order in which EaseInOut
    /// takes them.
    /// </summary>
    [GlyphSupportsPlug(typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(UnityEngine.AnimationCurve))]
    [GlyphNodeAttribute("AnimationCurve/EaseInOut", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EaseInOut (timeStart, valueStart, timeEnd, valueEnd)")]
    public class GlyphAnimationCurveEaseInOut : GlyphOp
    {
       public System.Single local_timeStart;
       [GlyphDataSocket(typeof(System.Single),true,"timeStart","local_timeStart")]       
       public GlyphDataSocket timeStartSocket;
       public System.Single local_valueStart;
       [GlyphDataSocket(typeof(System.Single),true,"valueStart","local_valueStart")]       
       public GlyphDataSocket valueStartSocket;
       public System.Single local_timeEnd;
       [GlyphDataSocket(typeof(System.Single),true,"timeEnd","local_timeEnd")]       
       public GlyphDataSocket timeEndSocket;
       public System.Single local_valueEnd;
       [GlyphDataSocket(typeof(System.Single),true,"valueEnd","local_valueEnd")]       
       public GlyphDataSocket valueEndSocket;
       public AnimationCurve retValue;
       [GlyphDataPlug(typeof(UnityEngine.AnimationCurve),"ResultGetData",true,"AnimationCurve")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
		if (timeStartSocket.isItemActive) { local_timeStart = timeStartSocket.GetData<System.Single>();}
		if (valueStartSocket.isItemActive) { local_valueStart = valueStartSocket.GetData<System.Single>();}
		if (timeEndSocket.isItemActive) { local_timeEnd = timeEndSocket.GetData<System.Single>();}
		if (valueEndSocket.isItemActive) { local_valueEnd = valueEndSocket.GetData<System.Single>();}
        // Example: (0, 0, 1, 10) builds a curve that is flat at both ends; by symmetry it
        // evaluates to 5 at time 0.5 and changes most slowly near times 0 and 1.
        retValue = AnimationCurve.EaseInOut(local_timeStart,local_valueStart,local_timeEnd,local_valueEnd);
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "AnimationCurve AnimationCurve.EaseInOut(Float timeStart, Float valueStart, Float timeEnd, Float valueEnd)\r\n\r\nCreates an ease-in and out curve starting at timeStart, valueStart and ending at timeEnd, valueEnd.\r\n\r\ntimeStartThe start time for the ease curve.\r\nvalueStartThe start value for the ease curve.\r\ntimeEndThe end time for the ease curve.\r\nvalueEndThe end value for the ease curve.\r\nThe ease-in and out curve generated from the specified values.\r\n";
	} 
    }    

    /// <summary>
    /// Samples an existing curve at one time and exposes the float result through the plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(System.Single))]
    [GlyphNodeAttribute("AnimationCurve/Evaluate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Evaluate (time)")]
    public class GlyphAnimationCurveEvaluate : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       public System.Single local_time;
       [GlyphDataSocket(typeof(System.Single),true,"time","local_time")]       
       public GlyphDataSocket timeSocket;
       /// <summary>
       /// Float from the latest Evaluate, and 0 before the first run.
       /// </summary>
       public System.Single retValue;
       [GlyphDataPlug(typeof(System.Single),"ResultGetData",true,"Single")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (timeSocket.isItemActive) { local_time = timeSocket.GetData<System.Single>();}
        // Example: on the curve from Linear(0, 0, 1, 10), time 0.25 gives 2.5. Times before the
        // first key or after the last follow the curve's preWrapMode and postWrapMode, which the
        // PreWrapMode and PostWrapMode nodes set.
        retValue = _refTarget.Evaluate(local_time);
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "Float AnimationCurve.Evaluate(Float time)\r\n\r\nEvaluate the curve at time.\r\n\r\ntimeThe time within the curve you want to evaluate (the horizontal axis in the curve graph).\r\nThe value of the curve, at the point in time specified.\r\n";
	} 
    }    

    /// <summary>
    /// Getter node: GlyphSupportsSocket lists Keyframe while its plug is an array connector, and
    /// the getter returns the curve's keys as an array.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve))]
    [GlyphSupportsSocket(typeof(UnityEngine.Keyframe))]
    [GlyphNodeAttribute("AnimationCurve/Keys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Keys_Get")]
    public class GlyphAnimationCurveKeys_Get : GlyphNoOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       [GlyphDataPlug(typeof(UnityEngine.Keyframe),"keys_GetData",true,"keys",false,false,isArrayConnector=true)]       
       public GlyphDataPlug keysPlug;
      /// <summary>
      /// Runs on demand rather than in an Execute step. Each call rereads the curve socket, so the
      /// result reflects AddKey, MoveKey or RemoveKey nodes that changed the curve since the last
      /// read. It throws GlyphInvalidDataException when the curve socket is inactive.
      /// </summary>
      public object keys_GetData()
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
        return _refTarget.keys;
      }
    	public override string GetTooltip()
	{
		return "keys\r\n\r\nAll keys defined in the animation curve.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Setter counterpart that shares the AnimationCurve/Keys path. Its plug attribute lists
    /// Keyframe, but the socket itself carries Keyframe[] as an array connector. With no result
    /// plug, it has no GlyphSupportsSocket.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(UnityEngine.Keyframe))]
	[GlyphNodeAttribute("AnimationCurve/Keys", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Keys_Set")]
    public class GlyphAnimationCurveKeys : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       /// <summary>
       /// Starts as null; after that it keeps the array from the last run in which keysSocket was
       /// active.
       /// </summary>
       public UnityEngine.Keyframe[] local_keys;
       [GlyphDataSocket(typeof(UnityEngine.Keyframe[]),true,"keys",null,false,true,false,isArrayConnector=true)]       
       public GlyphDataSocket keysSocket;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (keysSocket.isItemActive) { local_keys = keysSocket.GetData<UnityEngine.Keyframe[]>();}
        // Replaces the curve's whole key set with this array in a single assignment rather than
        // editing keys one by one.
        _refTarget.keys = local_keys;
        return base.Execute(addl);
      }
    	public override string GetTooltip()
	{
		return "keys\r\n\r\nAll keys defined in the animation curve.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Read-only getter node for the curve's key count.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("AnimationCurve/Length", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Length_Get")]
    public class GlyphAnimationCurveLength_Get : GlyphNoOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       [GlyphDataPlug(typeof(System.Int32),"length_GetData",true,"length")]       
       public GlyphDataPlug lengthPlug;
      /// <summary>
      /// Rereads the curve on each call, so the count follows later edits. Example: a curve with
      /// keys at times 0, 1 and 2 gives 3, boxed as object for the plug.
      /// </summary>
      public object length_GetData()
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
        return _refTarget.length;
      }
    	public override string GetTooltip()
	{
		return "length\r\n\r\nThe number of keys in the curve. (Read Only)\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Static factory for a straight-line curve; it follows the same socket-to-field pattern as
    /// EaseInOut.
    /// </summary>
    [GlyphSupportsPlug(typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(UnityEngine.AnimationCurve))]
    [GlyphNodeAttribute("AnimationCurve/Linear", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Linear (timeStart, valueStart, timeEnd, valueEnd)")]
    public class GlyphAnimationCurveLinear : GlyphOp
    {
       public System.Single local_timeStart;
       [GlyphDataSocket(typeof(System.Single),true,"timeStart","local_timeStart")]       
       public GlyphDataSocket timeStartSocket;
       public System.Single local_valueStart;
       [GlyphDataSocket(typeof(System.Single),true,"valueStart","local_valueStart")]       
       public GlyphDataSocket valueStartSocket;
       public System.Single local_timeEnd;
       [GlyphDataSocket(typeof(System.Single),true,"timeEnd","local_timeEnd")]       
       public GlyphDataSocket timeEndSocket;
       public System.Single local_valueEnd;
       [GlyphDataSocket(typeof(System.Single),true,"valueEnd","local_valueEnd")]       
       public GlyphDataSocket valueEndSocket;
       public AnimationCurve retValue;
       [GlyphDataPlug(typeof(UnityEngine.AnimationCurve),"ResultGetData",true,"AnimationCurve")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
		if (timeStartSocket.isItemActive) { local_timeStart = timeStartSocket.GetData<System.Single>();}
		if (valueStartSocket.isItemActive) { local_valueStart = valueStartSocket.GetData<System.Single>();}
		if (timeEndSocket.isItemActive) { local_timeEnd = timeEndSocket.GetData<System.Single>();}
		if (valueEndSocket.isItemActive) { local_valueEnd = valueEndSocket.GetData<System.Single>();}
        // Example: (0, 0, 2, 10) gives a line through (0, 0) and (2, 10), so an Evaluate node at
        // time 1 then reads 5.
        retValue = AnimationCurve.Linear(local_timeStart,local_valueStart,local_timeEnd,local_valueEnd);
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "AnimationCurve AnimationCurve.Linear(Float timeStart, Float valueStart, Float timeEnd, Float valueEnd)\r\n\r\nA straight Line starting at timeStart, valueStart and ending at timeEnd, valueEnd.\r\n\r\ntimeStartThe start time for the linear curve.\r\nvalueStartThe start value for the linear curve.\r\ntimeEndThe end time for the linear curve.\r\nvalueEndThe end value for the linear curve.\r\nThe linear curve created from the specified values.\r\n";
	} 
    }    

    /// <summary>
    /// Replaces one key and reports where the replacement ended up; the result is an Int32 index.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(System.Int32), typeof(UnityEngine.Keyframe))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("AnimationCurve/MoveKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveKey (index, key)")]
    public class GlyphAnimationCurveMoveKey : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       public System.Int32 local_index;
       [GlyphDataSocket(typeof(System.Int32),true,"index","local_index")]       
       public GlyphDataSocket indexSocket;
       public UnityEngine.Keyframe local_key;
       [GlyphDataSocket(typeof(UnityEngine.Keyframe),true,"key")]       
       public GlyphDataSocket keySocket;
       public System.Int32 retValue;
       [GlyphDataPlug(typeof(System.Int32),"ResultGetData",true,"Int32")]        
       public GlyphDataPlug result;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (indexSocket.isItemActive) { local_index = indexSocket.GetData<System.Int32>();}
		if (keySocket.isItemActive) { local_key = keySocket.GetData<UnityEngine.Keyframe>();}
        // Keys stay sorted by time, so the returned index can differ from local_index. Example:
        // with keys at times 0, 1 and 2, moving index 0 to a key at time 1.5 places it between the
        // other two and returns 1.
        retValue = _refTarget.MoveKey(local_index,local_key);
        return base.Execute(addl);
      }
    public object ResultGetData() {return retValue;}
	public override string GetTooltip()
	{
		return "Int AnimationCurve.MoveKey(Int index, Keyframe key)\r\n\r\nRemoves the keyframe at index and inserts key.\r\n\r\nindexThe index of the key to move.\r\nkeyThe key (with its new time) to insert.\r\nThe index of the keyframe after moving it.\r\n";
	} 
    }    

    /// <summary>
    /// Exposes the WrapMode that the curve uses for times after its last key.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve))]
    [GlyphSupportsSocket(typeof(UnityEngine.WrapMode))]
    [GlyphNodeAttribute("AnimationCurve/PostWrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PostWrapMode_Get")]
    public class GlyphAnimationCurvePostWrapMode_Get : GlyphNoOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       [GlyphDataPlug(typeof(UnityEngine.WrapMode),"postWrapMode_GetData",true,"postWrapMode",false,false)]       
       public GlyphDataPlug postWrapModePlug;
      /// <summary>
      /// Evaluated on each call instead of in Execute, so it shows the current mode, including one
      /// set by a PostWrapMode node.
      /// </summary>
      public object postWrapMode_GetData()
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
        return _refTarget.postWrapMode;
      }
    	public override string GetTooltip()
	{
		return "postWrapMode\r\n\r\nThe behaviour of the animation after the last keyframe.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Setter for postWrapMode. It has no result plug, so the node only changes the curve and
    /// continues execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(UnityEngine.WrapMode))]
	[GlyphNodeAttribute("AnimationCurve/PostWrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PostWrapMode_Set")]
    public class GlyphAnimationCurvePostWrapMode : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       /// <summary>
       /// If the socket is inactive on the first run, the enum's zero value is what gets written to
       /// the curve.
       /// </summary>
       public UnityEngine.WrapMode local_postWrapMode;
       [GlyphDataSocket(typeof(UnityEngine.WrapMode),true,"postWrapMode","local_postWrapMode")]       
       public GlyphDataSocket postWrapModeSocket;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (postWrapModeSocket.isItemActive) { local_postWrapMode = postWrapModeSocket.GetData<UnityEngine.WrapMode>();}
        // Changes the shared curve in place, so each node that evaluates this curve afterwards
        // uses the new mode.
        _refTarget.postWrapMode = local_postWrapMode;
        return base.Execute(addl);
      }
    	public override string GetTooltip()
	{
		return "postWrapMode\r\n\r\nThe behaviour of the animation after the last keyframe.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Mirror of the post-wrap getter, for times before the first key.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve))]
    [GlyphSupportsSocket(typeof(UnityEngine.WrapMode))]
    [GlyphNodeAttribute("AnimationCurve/PreWrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreWrapMode_Get")]
    public class GlyphAnimationCurvePreWrapMode_Get : GlyphNoOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       [GlyphDataPlug(typeof(UnityEngine.WrapMode),"preWrapMode_GetData",true,"preWrapMode",false,false)]       
       public GlyphDataPlug preWrapModePlug;
      /// <summary>
      /// Rereads the curve socket on each call and throws if it is inactive.
      /// </summary>
      public object preWrapMode_GetData()
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
        return _refTarget.preWrapMode;
      }
    	public override string GetTooltip()
	{
		return "preWrapMode\r\n\r\nThe behaviour of the animation before the first keyframe.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// Setter for preWrapMode, following the same read-then-assign order as the post-wrap setter.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(UnityEngine.WrapMode))]
	[GlyphNodeAttribute("AnimationCurve/PreWrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreWrapMode_Set")]
    public class GlyphAnimationCurvePreWrapMode : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       public UnityEngine.WrapMode local_preWrapMode;
       [GlyphDataSocket(typeof(UnityEngine.WrapMode),true,"preWrapMode","local_preWrapMode")]       
       public GlyphDataSocket preWrapModeSocket;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (preWrapModeSocket.isItemActive) { local_preWrapMode = preWrapModeSocket.GetData<UnityEngine.WrapMode>();}
        // Writes the stored or freshly read mode into the shared curve.
        _refTarget.preWrapMode = local_preWrapMode;
        return base.Execute(addl);
      }
    	public override string GetTooltip()
	{
		return "preWrapMode\r\n\r\nThe behaviour of the animation before the first keyframe.\r\n\r\n";
	} 
    }    

    /// <summary>
    /// RemoveKey returns nothing, so this node has no result plug and no GlyphSupportsSocket.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(System.Int32))]
    [GlyphNodeAttribute("AnimationCurve/RemoveKey", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RemoveKey (index)")]
    public class GlyphAnimationCurveRemoveKey : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       public System.Int32 local_index;
       [GlyphDataSocket(typeof(System.Int32),true,"index","local_index")]       
       public GlyphDataSocket indexSocket;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		// local_index stays at its last value, or 0 before any run, when the index socket is
		// inactive.
		if (indexSocket.isItemActive) { local_index = indexSocket.GetData<System.Int32>();}
        // Later keys move down by one. Example: removing index 1 from keys at times 0, 1 and 2
        // leaves times 0 and 2 at indices 0 and 1.
        _refTarget.RemoveKey(local_index);
        return base.Execute(addl);
      }
	public override string GetTooltip()
	{
		return "Void AnimationCurve.RemoveKey(Int index)\r\n\r\nRemoves a key.\r\n\r\nindexThe index of the key to remove.\r\n";
	} 
    }    

    /// <summary>
    /// Adjusts the tangents of one existing key; it returns nothing, so the node has no result
    /// plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.AnimationCurve), typeof(System.Int32), typeof(System.Single))]
    [GlyphNodeAttribute("AnimationCurve/SmoothTangents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothTangents (index, weight)")]
    public class GlyphAnimationCurveSmoothTangents : GlyphOp
    {
       public AnimationCurve _refTarget;
       [GlyphDataSocket(typeof(AnimationCurve),true,"AnimationCurve",null,false,true,false,hasPriority=true)]
       public GlyphDataSocket _refTargetSocket;
       public System.Int32 local_index;
       [GlyphDataSocket(typeof(System.Int32),true,"index","local_index")]       
       public GlyphDataSocket indexSocket;
       public System.Single local_weight;
       [GlyphDataSocket(typeof(System.Single),true,"weight","local_weight")]       
       public GlyphDataSocket weightSocket;
      public override GlyphExecutionPlug[] Execute(object addl=null)
      {
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<AnimationCurve>();
		if (indexSocket.isItemActive) { local_index = indexSocket.GetData<System.Int32>();}
		if (weightSocket.isItemActive) { local_weight = weightSocket.GetData<System.Single>();}
        // Per the tooltip, only the in and out tangents of the key at local_index change;
        // local_weight sets how strongly they are smoothed.
        _refTarget.SmoothTangents(local_index,local_weight);
        return base.Execute(addl);
      }
	public override string GetTooltip()
	{
		return "Void AnimationCurve.SmoothTangents(Int index, Float weight)\r\n\r\nSmooth the in and out tangents of the keyframe at index.\r\n\r\nindexThe index of the keyframe to be smoothed.\r\nweightThe smoothing weight to apply to the keyframe's tangents.\r\n";
	} 
    }    

    /// <summary>
    /// The only node here with no sockets and no GlyphSupportsPlug: it reads static Application
    /// state, so it needs neither a curve nor arguments.
    /// </summary>
    [GlyphSupportsSocket(typeof(System.String))]
    [GlyphNodeAttribute("Application/AbsoluteURL", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AbsoluteURL_Get")]
    public class GlyphApplicationAbsoluteURL_Get : GlyphNoOp
    {
       [GlyphDataPlug(typeof(System.String),"absoluteURL_GetData",true,"absoluteURL",false,false)]       
       public GlyphDataPlug absoluteURLPlug;
      /// <summary>
      /// Read fresh on every call with no Execute step; the tooltip describes it as the WebGL page
      /// address.
      /// </summary>
      public object absoluteURL_GetData()
      {
        return Application.absoluteURL;
      }
    	public override string GetTooltip()
	{
		return "absoluteURL\r\n\r\nThe URL of the document (what is shown in a browser's address bar) for WebGL (Read Only).\r\n\r\n";
	} 
    }    
}
