/*
 * Exposes members of Unity's Animation component as graph nodes, one class per method overload or
 * per property read or write. Classes deriving from GlyphOp do their work in Execute. It throws
 * GlyphInvalidDataException unless the Animation socket is active, fetches the target, refreshes
 * each argument field only from active sockets, calls Unity, stores any result in a public field
 * and then returns base.Execute. Results are read later through a parameterless method whose name
 * appears in the GlyphDataPlug attribute. Property readers derive from GlyphNoOp, have no Execute,
 * and fetch the target and read the property each time their data method runs. A getter and setter
 * for one property share a node path and differ only in functionSignature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Node for Animation.IsPlaying(string). Execute stores the answer in retValue, and the result
	/// plug reads that stored value rather than asking Unity again.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/IsPlaying",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsPlaying (name)")]
	public class GlyphAnimationIsPlaying : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Name handed to IsPlaying. This field is only overwritten when nameSocket is active, so
		/// it keeps its last value. For example, if "Walk" arrived on an earlier run and the socket
		/// is inactive now, IsPlaying("Walk") is asked again.
		/// </summary>
		public string local_name;
		[GlyphDataSocket(typeof(string),true,"name","local_name",false,true,false)]
		public GlyphDataSocket nameSocket;
	
		// [Outputs]
		public bool retValue;
		/// <summary>
		/// The second argument is the same string as the ResultGetData method name below. Keep the
		/// two equal if either is renamed, since that is how the plug is tied to retValue.
		/// </summary>
		[GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// The target is checked before any argument socket. An inactive Animation socket
			// therefore throws before nameSocket is read and before any Unity call, leaving
			// local_name and retValue as they were.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
		
			//func
			retValue = _refTarget.IsPlaying(local_name);
			
			// Reached only after IsPlaying has returned. An exception from a socket or from Unity
			// skips it, so the execution plugs from the base class are returned only when this
			// node's work completed.
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Returns retValue boxed as object, exactly as the last Execute left it. Before the first
		/// Execute it is false, the default of a bool field. It never calls IsPlaying itself.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
	
		/// <summary>
		/// Help text is made of fixed CRLF-separated lines. The signature comes first, then a blank
		/// line, the description, another blank line and the parameter names.
		/// </summary>
		public override string GetTooltip(){
			return("Bool Animation.IsPlaying(String name)\r\n"
				+"\r\n"
				+"Is the animation named name playing?\r\n"
				+"\r\n"
				+"name\r\n");
		}
		

	}
	
	/// <summary>
	/// Reader for Animation.isPlaying. As a GlyphNoOp it has no Execute, and the value is produced
	/// only when isPlaying_GetData is called, so each read reflects the component's state at that
	/// moment.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/IsPlaying",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "IsPlaying_Get")]
	public class GlyphAnimationIsPlaying_Get : GlyphNoOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		// [Outputs]
		[GlyphDataPlug(typeof(bool),"isPlaying_GetData",true,"isPlaying")]
		public GlyphDataPlug isPlayingPlug;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public object isPlaying_GetData() {
		
			// The check runs on every read. A reader whose Animation socket has gone inactive
			// throws at that moment instead of returning a value from an earlier read.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
			// _refTarget is replaced on every call and only remembers the component used most
			// recently. Nothing else in this class reads it.
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//props
			return _refTarget.isPlaying;
		}
		
		public override string GetTooltip(){
			return("isPlaying\r\n"
				+"\r\n"
				+"Are we playing any animations?\r\n"
				+"\r\n");
		}
		
	}
	
	/// <summary>
	/// Reader for Animation.localBounds. Each call of localBounds_GetData fetches the target again
	/// and returns the Bounds struct boxed as object.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphSupportsSocket(typeof(Bounds))]
	[GlyphNode("Animation/Animation/LocalBounds",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalBounds_Get")]
	public class GlyphAnimationLocalBounds_Get : GlyphNoOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		// [Outputs]
		[GlyphDataPlug(typeof(Bounds),"localBounds_GetData",true,"localBounds")]
		public GlyphDataPlug localBoundsPlug;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public object localBounds_GetData() {
		
			// Same guard as the other readers: an inactive target socket throws before the
			// property is touched.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//props
			return _refTarget.localBounds;
		}
		
		public override string GetTooltip(){
			return("localBounds\r\n"
				+"\r\n"
				+"AABB of this Animation animation component in local space.\r\n"
				+"\r\n");
		}
		
	}
	
	/// <summary>
	/// Writer for localBounds. It shares the node path of the reader above and is told apart only
	/// by the LocalBounds_Set signature. It has no output plug, so its only effect is the property
	/// assignment.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(Bounds))]
	[GlyphNode("Animation/Animation/LocalBounds",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LocalBounds_Set")]
	public class GlyphAnimationLocalBounds : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Assigned to the component on every Execute, whether or not new data arrived. If
		/// localBoundsSocket has never been active and nothing else set this field, the default
		/// Bounds (center and size all zero) is written.
		/// </summary>
		public Bounds local_localBounds;
		[GlyphDataSocket(typeof(Bounds),true,"localBounds",null,false,true,false)]
		public GlyphDataSocket localBoundsSocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// The order is target first, then the optional bounds, then the write. A failed target
			// check therefore leaves both the component and local_localBounds unchanged.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (localBoundsSocket.isItemActive)
				local_localBounds = localBoundsSocket.GetData<Bounds>();
		
			//props
			_refTarget.localBounds = local_localBounds;
			
			// Control moves on only after the property has been assigned.
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("localBounds\r\n"
				+"\r\n"
				+"AABB of this Animation animation component in local space.\r\n"
				+"\r\n");
		}
		

	}
	
	/// <summary>
	/// Reader for playAutomatically. Like the other _Get nodes it is evaluated on demand and
	/// re-reads the Animation socket each time.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/PlayAutomatically",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "PlayAutomatically_Get")]
	public class GlyphAnimationPlayAutomatically_Get : GlyphNoOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		// [Outputs]
		[GlyphDataPlug(typeof(bool),"playAutomatically_GetData",true,"playAutomatically")]
		public GlyphDataPlug playAutomaticallyPlug;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public object playAutomatically_GetData() {
		
			// An inactive target socket throws here, and no stale value is returned.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//props
			return _refTarget.playAutomatically;
		}
		
		public override string GetTooltip(){
			return("playAutomatically\r\n"
				+"\r\n"
				+"Should the default animation clip (the Animation.clip property) automatically start playing on startup?\r\n"
				+"\r\n");
		}
		
	}
	
	/// <summary>
	/// Writer for playAutomatically. It pairs with the reader above through the shared node path
	/// and the PlayAutomatically_Set signature.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(bool))]
	[GlyphNode("Animation/Animation/PlayAutomatically",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "PlayAutomatically_Set")]
	public class GlyphAnimationPlayAutomatically : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Written to the component on every Execute. With an inactive socket the last received
		/// value is written again. A node that has never received a value writes false, the bool
		/// default.
		/// </summary>
		public bool local_playAutomatically;
		[GlyphDataSocket(typeof(bool),true,"playAutomatically","local_playAutomatically",false,true,false)]
		public GlyphDataSocket playAutomaticallySocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// An inactive target throws before playAutomaticallySocket is read, so
			// local_playAutomatically keeps its previous value on that path.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (playAutomaticallySocket.isItemActive)
				local_playAutomatically = playAutomaticallySocket.GetData<bool>();
		
			//props
			_refTarget.playAutomatically = local_playAutomatically;
			
			// Returned only after the property assignment succeeded.
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("playAutomatically\r\n"
				+"\r\n"
				+"Should the default animation clip (the Animation.clip property) automatically start playing on startup?\r\n"
				+"\r\n");
		}
		

	}
	
	/// <summary>
	/// Three-argument PlayQueued node. The _1 and _2 classes below call the shorter overloads and
	/// simply do not pass the omitted arguments.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string),typeof(QueueMode),typeof(PlayMode))]
	[GlyphSupportsSocket(typeof(AnimationState))]
	[GlyphNode("Animation/Animation/PlayQueued",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "PlayQueued (animation, queue, mode)")]
	public class GlyphAnimationPlayQueued : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Clip name for PlayQueued. It is kept between runs like the other argument fields.
		/// </summary>
		public string local_animation;
		[GlyphDataSocket(typeof(string),true,"animation","local_animation",false,true,false)]
		public GlyphDataSocket animationSocket;
		/// <summary>
		/// local_queue and local_mode are enum fields. Until their sockets have been active they
		/// hold the enum's zero value, and that is what PlayQueued receives.
		/// </summary>
		public QueueMode local_queue;
		[GlyphDataSocket(typeof(QueueMode),true,"queue","local_queue",false,true,false)]
		public GlyphDataSocket queueSocket;
		public PlayMode local_mode;
		[GlyphDataSocket(typeof(PlayMode),true,"mode","local_mode",false,true,false)]
		public GlyphDataSocket modeSocket;
	
		// [Outputs]
		public AnimationState retValue;
		/// <summary>
		/// Output type is the AnimationState reference returned by PlayQueued.
		/// </summary>
		[GlyphDataPlug(typeof(AnimationState),"ResultGetData",true,"AnimationState")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Arguments are read in the order animation, queue, mode, and each one is replaced
			// only when its own socket is active. For example, a wired name with an unwired queue
			// and mode calls PlayQueued with the new name plus whatever queue and mode the fields
			// already hold.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (animationSocket.isItemActive)
				local_animation = animationSocket.GetData<string>();
		
			//arg in
			if (queueSocket.isItemActive)
				local_queue = queueSocket.GetData<QueueMode>();
		
			//arg in
			if (modeSocket.isItemActive)
				local_mode = modeSocket.GetData<PlayMode>();
		
			//func
			retValue = _refTarget.PlayQueued(local_animation,local_queue,local_mode);
			
			// Reached only after PlayQueued has returned and retValue has been set.
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Returns the AnimationState from the last Execute. It is null before any Execute, because
		/// retValue is a reference field.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
	
		/// <summary>
		/// Fixed help text, assembled the same way as the other tooltips.
		/// </summary>
		public override string GetTooltip(){
			return("AnimationState Animation.PlayQueued(String animation, QueueMode queue, PlayMode mode)\r\n"
				+"\r\n"
				+"Plays an animation after previous animations has finished playing.\r\n"
				+"\r\n"
				+"animation\r\n"
				+"queue\r\n"
				+"mode\r\n");
		}
		

	}
	
	/// <summary>
	/// Two-argument PlayQueued overload. It has no mode input and no mode field, so no PlayMode is
	/// passed.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string),typeof(QueueMode))]
	[GlyphSupportsSocket(typeof(AnimationState))]
	[GlyphNode("Animation/Animation/PlayQueued",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "PlayQueued (animation, queue)")]
	public class GlyphAnimationPlayQueued_1 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		public string local_animation;
		[GlyphDataSocket(typeof(string),true,"animation","local_animation",false,true,false)]
		public GlyphDataSocket animationSocket;
		/// <summary>
		/// Enum argument. It keeps its zero value until queueSocket has been active at least once.
		/// </summary>
		public QueueMode local_queue;
		[GlyphDataSocket(typeof(QueueMode),true,"queue","local_queue",false,true,false)]
		public GlyphDataSocket queueSocket;
	
		// [Outputs]
		public AnimationState retValue;
		[GlyphDataPlug(typeof(AnimationState),"ResultGetData",true,"AnimationState")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Guard first. When it throws, neither argument socket is read and retValue keeps the
			// value from the previous run.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (animationSocket.isItemActive)
				local_animation = animationSocket.GetData<string>();
		
			//arg in
			if (queueSocket.isItemActive)
				local_queue = queueSocket.GetData<QueueMode>();
		
			//func
			retValue = _refTarget.PlayQueued(local_animation,local_queue);
			
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Like the three-argument node, this returns the stored reference and is null until
		/// Execute has run.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
	
		public override string GetTooltip(){
			return("AnimationState Animation.PlayQueued(String animation, QueueMode queue)\r\n"
				+"\r\n"
				+"Plays an animation after previous animations has finished playing.\r\n"
				+"\r\n"
				+"animation\r\n"
				+"queue\r\n"
				+"mode\r\n");
		}
		

	}
	
	/// <summary>
	/// PlayQueued overload taking only the clip name.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphSupportsSocket(typeof(AnimationState))]
	[GlyphNode("Animation/Animation/PlayQueued",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "PlayQueued (animation)")]
	public class GlyphAnimationPlayQueued_2 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Only input besides the target. If it was never fed, it is null when passed to
		/// PlayQueued.
		/// </summary>
		public string local_animation;
		[GlyphDataSocket(typeof(string),true,"animation","local_animation",false,true,false)]
		public GlyphDataSocket animationSocket;
	
		// [Outputs]
		public AnimationState retValue;
		[GlyphDataPlug(typeof(AnimationState),"ResultGetData",true,"AnimationState")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Same sequence as the other PlayQueued nodes, with a single optional argument.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (animationSocket.isItemActive)
				local_animation = animationSocket.GetData<string>();
		
			//func
			retValue = _refTarget.PlayQueued(local_animation);
			
			return base.Execute(addl);
		}
		
		public object ResultGetData() {
			return retValue;
		}
	
		public override string GetTooltip(){
			return("AnimationState Animation.PlayQueued(String animation)\r\n"
				+"\r\n"
				+"Plays an animation after previous animations has finished playing.\r\n"
				+"\r\n"
				+"animation\r\n"
				+"queue\r\n"
				+"mode\r\n");
		}
		

	}
	
	/// <summary>
	/// Play overload with only a PlayMode and no clip name. The call therefore acts on the
	/// component's default clip.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(PlayMode))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/Play",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Play (mode)")]
	public class GlyphAnimationPlay_1 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Enum argument. It holds the enum's zero value until a mode has arrived on modeSocket.
		/// </summary>
		public PlayMode local_mode;
		[GlyphDataSocket(typeof(PlayMode),true,"mode","local_mode",false,true,false)]
		public GlyphDataSocket modeSocket;
	
		// [Outputs]
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// An inactive target socket throws before modeSocket is read.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (modeSocket.isItemActive)
				local_mode = modeSocket.GetData<PlayMode>();
		
			//func
			retValue = _refTarget.Play(local_mode);
			
			// Reached after Play has returned and its bool has been stored in retValue.
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Returns the bool stored by the last Execute, or false before the first one.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
	
		public override string GetTooltip(){
			return("Bool Animation.Play(PlayMode mode)\r\n"
				+"\r\n"
				+"Plays an animation without any blending.\r\n"
				+"\r\n"
				+"mode\r\n"
				+"animation\r\n");
		}
		

	}
	
	/// <summary>
	/// Play overload with a clip name and a mode. The bool result is stored and exposed in the same
	/// way as in IsPlaying.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string),typeof(PlayMode))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/Play",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Play (animation, mode)")]
	public class GlyphAnimationPlay_2 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		public string local_animation;
		[GlyphDataSocket(typeof(string),true,"animation","local_animation",false,true,false)]
		public GlyphDataSocket animationSocket;
		public PlayMode local_mode;
		[GlyphDataSocket(typeof(PlayMode),true,"mode","local_mode",false,true,false)]
		public GlyphDataSocket modeSocket;
	
		// [Outputs]
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// The name is read before the mode. Each field changes only when its own socket is
			// active, so either argument can be fixed by an earlier run.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (animationSocket.isItemActive)
				local_animation = animationSocket.GetData<string>();
		
			//arg in
			if (modeSocket.isItemActive)
				local_mode = modeSocket.GetData<PlayMode>();
		
			//func
			retValue = _refTarget.Play(local_animation,local_mode);
			
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Returns the result of the most recent Play call made by this node.
		/// </summary>
		public object ResultGetData() {
			return retValue;
		}
	
		public override string GetTooltip(){
			return("Bool Animation.Play(String animation, PlayMode mode)\r\n"
				+"\r\n"
				+"Plays an animation without any blending.\r\n"
				+"\r\n"
				+"mode\r\n"
				+"animation\r\n");
		}
		

	}
	
	/// <summary>
	/// Play overload taking only a clip name.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Animation/Animation/Play",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Play (animation)")]
	public class GlyphAnimationPlay_3 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Kept between runs. If animationSocket is inactive, the previous name is played again.
		/// </summary>
		public string local_animation;
		[GlyphDataSocket(typeof(string),true,"animation","local_animation",false,true,false)]
		public GlyphDataSocket animationSocket;
	
		// [Outputs]
		public bool retValue;
		[GlyphDataPlug(typeof(bool),"ResultGetData",true,"Boolean")]
		public GlyphDataPlug result;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Guard, then the optional name, then the call. No step is skipped except through an
			// exception.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (animationSocket.isItemActive)
				local_animation = animationSocket.GetData<string>();
		
			//func
			retValue = _refTarget.Play(local_animation);
			
			return base.Execute(addl);
		}
		
		public object ResultGetData() {
			return retValue;
		}
	
		public override string GetTooltip(){
			return("Bool Animation.Play(String animation)\r\n"
				+"\r\n"
				+"Plays an animation without any blending.\r\n"
				+"\r\n"
				+"mode\r\n"
				+"animation\r\n");
		}
		

	}
	
	/// <summary>
	/// Removes a clip given as an AnimationClip reference. RemoveClip_1 below removes a clip by
	/// name instead.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(AnimationClip))]
	[GlyphNode("Animation/Animation/RemoveClip",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "RemoveClip (clip)")]
	public class GlyphAnimationRemoveClip : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Object reference for the clip to remove. If clipSocket has never been active it stays
		/// null, and null is what RemoveClip receives.
		/// </summary>
		public AnimationClip local_clip;
		[GlyphDataSocket(typeof(AnimationClip),true,"clip",null,false,true,false)]
		public GlyphDataSocket clipSocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// An inactive target throws before clipSocket is read, leaving local_clip untouched.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (clipSocket.isItemActive)
				local_clip = clipSocket.GetData<AnimationClip>();
		
			//func
			_refTarget.RemoveClip(local_clip);
			
			// There is no result to store, so control continues straight after RemoveClip returns.
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.RemoveClip(AnimationClip clip)\r\n"
				+"\r\n"
				+"Remove clip from the animation list.\r\n"
				+"\r\n"
				+"clip\r\n");
		}
		

	}
	
	/// <summary>
	/// Name-based RemoveClip overload. The clip to remove is chosen by the string in
	/// local_clipName.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphNode("Animation/Animation/RemoveClip",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "RemoveClip (clipName)")]
	public class GlyphAnimationRemoveClip_1 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Kept between runs like the other string arguments, and only replaced when clipNameSocket
		/// is active.
		/// </summary>
		public string local_clipName;
		[GlyphDataSocket(typeof(string),true,"clipName","local_clipName",false,true,false)]
		public GlyphDataSocket clipNameSocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Same guard and order as the reference-based overload above.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (clipNameSocket.isItemActive)
				local_clipName = clipNameSocket.GetData<string>();
		
			//func
			_refTarget.RemoveClip(local_clipName);
			
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.RemoveClip(String clipName)\r\n"
				+"\r\n"
				+"Remove clip from the animation list.\r\n"
				+"\r\n"
				+"clipName\r\n");
		}
		

	}
	
	/// <summary>
	/// Rewinds one clip by name. Rewind_1 below rewinds every clip on the component.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphNode("Animation/Animation/Rewind",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Rewind (name)")]
	public class GlyphAnimationRewind : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Name handed to Rewind. It keeps its last value when nameSocket is inactive.
		/// </summary>
		public string local_name;
		[GlyphDataSocket(typeof(string),true,"name","local_name",false,true,false)]
		public GlyphDataSocket nameSocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// A failed target check throws before the name is read or Rewind is called.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
		
			//func
			_refTarget.Rewind(local_name);
			
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.Rewind(String name)\r\n"
				+"\r\n"
				+"Rewinds the animation named name.\r\n"
				+"\r\n"
				+"name\r\n");
		}
		

	}
	
	/// <summary>
	/// Rewind with no arguments. The Animation socket is the node's only input.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphNode("Animation/Animation/Rewind",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Rewind ()")]
	public class GlyphAnimationRewind_1 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// The only input check in this node. Once it passes, Rewind is called unconditionally.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//func
			_refTarget.Rewind();
			
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.Rewind()\r\n"
				+"\r\n"
				+"Rewinds all animations.\r\n"
				+"\r\n");
		}
		

	}
	
	/// <summary>
	/// Calls Animation.Sample with no arguments and has no output plug.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphNode("Animation/Animation/Sample",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Sample ()")]
	public class GlyphAnimationSample : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// An inactive target socket throws, and Sample is not called.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//func
			_refTarget.Sample();
			
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.Sample()\r\n"
				+"\r\n"
				+"Samples animations at the current state.\r\n"
				+"\r\n");
		}
		

	}
	
	/// <summary>
	/// Stop with no arguments, acting on all of the component's animations as the tooltip
	/// describes.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation))]
	[GlyphNode("Animation/Animation/Stop",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Stop ()")]
	public class GlyphAnimationStop : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// The target is the only input, so this check is the node's only precondition.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//func
			_refTarget.Stop();
			
			return base.Execute(addl);
		}
	
		public override string GetTooltip(){
			return("Void Animation.Stop()\r\n"
				+"\r\n"
				+"Stops all playing animations that were started with this Animation.\r\n"
				+"\r\n");
		}
		

	}
	
	/// <summary>
	/// Stop for a single clip selected by name, unlike the argument-free Stop node above.
	/// </summary>
	[GlyphSupportsPlug(typeof(Animation),typeof(string))]
	[GlyphNode("Animation/Animation/Stop",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "Stop (name)")]
	public class GlyphAnimationStop_1 : GlyphOp
	{
	
		//------------------------------------------------
		// [Variables]
		//------------------------------------------------
	
		public Animation _refTarget;
	
		// [Inputs]
		[GlyphDataSocket(typeof(Animation),true,"Animation",null,false,true,false,hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;		
		/// <summary>
		/// Name handed to Stop. It is replaced only when nameSocket is active, so an earlier name
		/// can be stopped again.
		/// </summary>
		public string local_name;
		[GlyphDataSocket(typeof(string),true,"name","local_name",false,true,false)]
		public GlyphDataSocket nameSocket;
	
		//------------------------------------------------
		// [Execution]
		//------------------------------------------------

		public override GlyphExecutionPlug[] Execute(object addl=null) {
		
			// Same guard as every other operation here: no active Animation socket means an
			// exception, and nothing is stopped.
			if(!(_refTargetSocket.isItemActive))
				throw new GlyphInvalidDataException(_refTargetSocket);
		
			//refs and includes
			_refTarget = _refTargetSocket.GetData<Animation>();
		
			//arg in
			if (nameSocket.isItemActive)
				local_name = nameSocket.GetData<string>();
		
			//func
			_refTarget.Stop(local_name);
			
			return base.Execute(addl);
		}
	
		/// <summary>
		/// The tooltip's last line lists the single parameter name.
		/// </summary>
		public override string GetTooltip(){
			return("Void Animation.Stop(String name)\r\n"
				+"\r\n"
				+"Stops an animation named name.\r\n"
				+"\r\n"
				+"name\r\n");
		}
		

	}
}
