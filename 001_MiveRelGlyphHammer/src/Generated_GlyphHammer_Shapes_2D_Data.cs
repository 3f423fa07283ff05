/*
 * Exposes single fields of the Unity 2D joint structs JointAngleLimits2D, JointMotor2D,
 * JointSuspension2D and JointTranslationLimits2D, plus several static Physics2D settings, as graph
 * nodes. Getter nodes derive from GlyphNoOp and do not override Execute; instead a data plug names
 * a method that pulls the struct from the priority socket on demand and returns one field. Setter
 * nodes derive from GlyphOp and do their work in Execute: they read the struct, overwrite one
 * field with the value from a socket or the last value kept in a local field, and then call
 * base.Execute. The struct setters expose their edited copy through a result plug, while the
 * Physics2D setters write static engine settings directly.
 */
using UnityEngine;
using System;
using System.Linq;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Node that writes the lower angular limit into a JointAngleLimits2D taken from its priority
	/// socket and passes the edited struct on through its result plug.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointAngleLimits2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointAngleLimits2D/Min", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Min_Set")]
	public class GlyphJointAngleLimits2DMin : GlyphOp
	{

		// JointAngleLimits2D is a struct, so this field is the node's own copy: Execute replaces
		// it with the socket's value and then edits it, and the upstream node's value is not
		// changed by that edit.
		public UnityEngine.JointAngleLimits2D _refTarget=new UnityEngine.JointAngleLimits2D();



		// Execute requires this socket to be active and throws before reading or writing anything
		// else if it is not.
		[GlyphDataSocket(typeof(UnityEngine.JointAngleLimits2D),true,label:"JointAngleLimits2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Returns the boxed copy as it stood after the last Execute; before any Execute it is the
		// default struct, and after an Execute that threw it still holds the previous run's value.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointAngleLimits2D), "ResultGetData", true, "JointAngleLimits2D")]
		public GlyphDataPlug result;

		// Kept between runs: when minSocket is inactive, Execute writes whatever this field last
		// held, which is 0 until a connected socket has supplied a value.
		public float local_min=default; 
		[GlyphDataSocket(typeof(float),true,label:"min", dataFieldName: "local_min")]
		public GlyphDataSocket minSocket;


		// Steps run in a fixed order: read the struct, read the optional min, write the field, and
		// only then call base.Execute, so nodes reached through the returned execution plugs see
		// the updated result. Example: upstream limits with min 0 and max 90 and a min socket
		// giving -45 produce a result with min -45 and max 90.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Throwing here means base.Execute is never reached, so this node hands no execution
			// plugs onward for this run.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointAngleLimits2D>();
			}
			// An inactive min socket is not an error; the stored local_min is reused instead.
			if (minSocket.isItemActive){
						local_min=minSocket.GetData<float>();
			}
			// Only this one field changes; every other field of the copy keeps the value read from
			// the socket.
			_refTarget.min=local_min;
			return base.Execute(addl);
		}


		// Tooltip text is the field name, a blank line, a one-line description and a trailing
		// blank line, joined with CRLF pairs.
		public override string GetTooltip(){
			return "min\r\n\r\nLower angular limit of rotation.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node for JointMotor2D.maxMotorTorque; it shares its menu path with the setter
	/// below and is told apart only by the _Get function signature.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointMotor2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointMotor2D/MaxMotorTorque", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="MaxMotorTorque_Get")]
	public class GlyphJointMotor2DMaxMotorTorque_Get : GlyphNoOp
	{

		// Overwritten on every data request; this class reads it only right after that overwrite,
		// so it never serves a stale value.
		public UnityEngine.JointMotor2D _refTarget=new UnityEngine.JointMotor2D();



		[GlyphDataSocket(typeof(UnityEngine.JointMotor2D),true,label:"JointMotor2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// The plug refers to its data method by the name string maxMotorTorque_GetData, so that
		// string and the method name must stay in step.
		[GlyphDataPlug(typeof(float),"maxMotorTorque_GetData",true,label:"maxMotorTorque")]
		/** Connected plugs can get data. */
		public GlyphDataPlug maxMotorTorquePlug;

		/** Set the data in the connected plugs in JointMotor2D. */
		public object maxMotorTorque_GetData()
		{
			// Each request re-reads the socket, and an inactive JointMotor2D socket makes the
			// request throw instead of returning a default torque.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointMotor2D>();
			}
			// The float is returned boxed as object, matching the float type declared on the plug.
			return _refTarget.maxMotorTorque;
		}


		// Same text as the setter's tooltip, since both nodes refer to the same field.
		public override string GetTooltip(){
			return "maxMotorTorque\r\n\r\nThe maximum force that can be applied to the Rigidbody2D at the joint to attain the target speed.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointMotor2D.maxMotorTorque; follows the same read, optional override, write and
	/// continue sequence as the other struct setters in this file.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointMotor2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointMotor2D/MaxMotorTorque", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="MaxMotorTorque_Set")]
	public class GlyphJointMotor2DMaxMotorTorque : GlyphOp
	{

		// Private copy of the motor struct; ResultGetData boxes this copy, so later changes here
		// never reach a struct already handed downstream.
		public UnityEngine.JointMotor2D _refTarget=new UnityEngine.JointMotor2D();



		[GlyphDataSocket(typeof(UnityEngine.JointMotor2D),true,label:"JointMotor2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Gives connected sockets the motor as edited by the most recent successful Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointMotor2D), "ResultGetData", true, "JointMotor2D")]
		public GlyphDataPlug result;

		// Torque used when maxMotorTorqueSocket is inactive; it starts at 0, so a first run with
		// no torque input sets the motor's maximum torque to 0.
		public float local_maxMotorTorque=default; 
		[GlyphDataSocket(typeof(float),true,label:"maxMotorTorque", dataFieldName: "local_maxMotorTorque")]
		public GlyphDataSocket maxMotorTorqueSocket;


		// Example: an incoming motor with motorSpeed 100 and maxMotorTorque 10, with the torque
		// socket giving 50, yields a result with motorSpeed 100 and maxMotorTorque 50.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// The motor input is mandatory; without it the exception stops the run before
			// base.Execute.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointMotor2D>();
			}
			// Only an active socket refreshes the stored torque, so an unplugged input silently
			// repeats the last value.
			if (maxMotorTorqueSocket.isItemActive){
						local_maxMotorTorque=maxMotorTorqueSocket.GetData<float>();
			}
			// This assignment edits the node's copy; the struct inside the upstream socket is
			// unaffected.
			_refTarget.maxMotorTorque=local_maxMotorTorque;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "maxMotorTorque\r\n\r\nThe maximum force that can be applied to the Rigidbody2D at the joint to attain the target speed.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning JointMotor2D.motorSpeed from whatever struct the priority socket
	/// currently supplies.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointMotor2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointMotor2D/MotorSpeed", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="MotorSpeed_Get")]
	public class GlyphJointMotor2DMotorSpeed_Get : GlyphNoOp
	{

		// Refilled from the socket at the start of every motorSpeed_GetData call.
		public UnityEngine.JointMotor2D _refTarget=new UnityEngine.JointMotor2D();



		[GlyphDataSocket(typeof(UnityEngine.JointMotor2D),true,label:"JointMotor2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to motorSpeed_GetData below.
		[GlyphDataPlug(typeof(float),"motorSpeed_GetData",true,label:"motorSpeed")]
		/** Connected plugs can get data. */
		public GlyphDataPlug motorSpeedPlug;

		/** Set the data in the connected plugs in JointMotor2D. */
		public object motorSpeed_GetData()
		{
			// An inactive JointMotor2D socket is treated as an error rather than yielding speed 0.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointMotor2D>();
			}
			// Returns the speed boxed as object.
			return _refTarget.motorSpeed;
		}


		public override string GetTooltip(){
			return "motorSpeed\r\n\r\nThe desired speed for the Rigidbody2D to reach as it moves with the joint.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointMotor2D.motorSpeed; reads the motor, applies the speed and emits the edited
	/// copy.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointMotor2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointMotor2D/MotorSpeed", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="MotorSpeed_Set")]
	public class GlyphJointMotor2DMotorSpeed : GlyphOp
	{

		// Node-owned struct copy that Execute edits and ResultGetData boxes.
		public UnityEngine.JointMotor2D _refTarget=new UnityEngine.JointMotor2D();



		[GlyphDataSocket(typeof(UnityEngine.JointMotor2D),true,label:"JointMotor2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Reflects the last successful Execute; the default struct if Execute has not yet run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointMotor2D), "ResultGetData", true, "JointMotor2D")]
		public GlyphDataPlug result;

		// Fallback speed used when motorSpeedSocket is inactive; starts at 0 and afterwards keeps
		// the last value received.
		public float local_motorSpeed=default; 
		[GlyphDataSocket(typeof(float),true,label:"motorSpeed", dataFieldName: "local_motorSpeed")]
		public GlyphDataSocket motorSpeedSocket;


		// Example: with the speed socket unplugged and a previous run having received -30, each
		// later run writes -30 into the incoming motor.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Without a motor input, the method throws and base.Execute is not called.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointMotor2D>();
			}
			// The speed input is optional; when it is inactive the stored value stands.
			if (motorSpeedSocket.isItemActive){
						local_motorSpeed=motorSpeedSocket.GetData<float>();
			}
			// Written before base.Execute so any node continuing from here reads the new speed
			// through the result plug.
			_refTarget.motorSpeed=local_motorSpeed;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "motorSpeed\r\n\r\nThe desired speed for the Rigidbody2D to reach as it moves with the joint.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node for JointSuspension2D.angle, pulled from the priority socket each time a
	/// connected socket requests it.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointSuspension2D/Angle", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Angle_Get")]
	public class GlyphJointSuspension2DAngle_Get : GlyphNoOp
	{

		// Overwritten from the socket on each request before the angle is read from it.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to angle_GetData.
		[GlyphDataPlug(typeof(float),"angle_GetData",true,label:"angle")]
		/** Connected plugs can get data. */
		public GlyphDataPlug anglePlug;

		/** Set the data in the connected plugs in JointSuspension2D. */
		public object angle_GetData()
		{
			// Throws when the suspension input is inactive, so no default angle is ever returned.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// The angle is handed back unchanged, in whatever unit the struct stores it.
			return _refTarget.angle;
		}


		public override string GetTooltip(){
			return "angle\r\n\r\nThe world angle (in degrees) along which the suspension will move.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointSuspension2D.angle, producing an edited copy of the incoming suspension.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointSuspension2D/Angle", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Angle_Set")]
	public class GlyphJointSuspension2DAngle : GlyphOp
	{

		// Private copy of the suspension; edits to it do not flow back to the upstream node.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Boxes the suspension as left by the last successful Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointSuspension2D), "ResultGetData", true, "JointSuspension2D")]
		public GlyphDataPlug result;

		// Angle kept between runs and written when angleSocket is inactive; 0 until a value
		// arrives.
		public float local_angle=default; 
		[GlyphDataSocket(typeof(float),true,label:"angle", dataFieldName: "local_angle")]
		public GlyphDataSocket angleSocket;


		// Example: an incoming suspension with angle 90 and an angle socket giving 45 produces a
		// result with angle 45 and its other fields unchanged.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// A required input: its absence aborts the run with an exception before the angle is
			// touched.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// Refreshes the stored angle only when its socket is active.
			if (angleSocket.isItemActive){
						local_angle=angleSocket.GetData<float>();
			}
			// Only the angle is replaced; dampingRatio and frequency stay as read.
			_refTarget.angle=local_angle;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "angle\r\n\r\nThe world angle (in degrees) along which the suspension will move.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning JointSuspension2D.dampingRatio on demand.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointSuspension2D/DampingRatio", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="DampingRatio_Get")]
	public class GlyphJointSuspension2DDampingRatio_Get : GlyphNoOp
	{

		// Refilled from the socket on every dampingRatio_GetData call.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to dampingRatio_GetData.
		[GlyphDataPlug(typeof(float),"dampingRatio_GetData",true,label:"dampingRatio")]
		/** Connected plugs can get data. */
		public GlyphDataPlug dampingRatioPlug;

		/** Set the data in the connected plugs in JointSuspension2D. */
		public object dampingRatio_GetData()
		{
			// An inactive suspension socket raises GlyphInvalidDataException rather than returning
			// 0.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// Returns the ratio as stored, with no clamping.
			return _refTarget.dampingRatio;
		}


		public override string GetTooltip(){
			return "dampingRatio\r\n\r\nThe amount by which the suspension spring force is reduced in proportion to the movement speed.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointSuspension2D.dampingRatio, emitting the edited copy through result.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointSuspension2D/DampingRatio", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="DampingRatio_Set")]
	public class GlyphJointSuspension2DDampingRatio : GlyphOp
	{

		// Node-owned suspension copy edited by Execute.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Gives downstream nodes the suspension after the last successful ratio update.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointSuspension2D), "ResultGetData", true, "JointSuspension2D")]
		public GlyphDataPlug result;

		// Ratio written when dampingRatioSocket is inactive; starts at 0 and otherwise holds the
		// last received value.
		public float local_dampingRatio=default; 
		[GlyphDataSocket(typeof(float),true,label:"dampingRatio", dataFieldName: "local_dampingRatio")]
		public GlyphDataSocket dampingRatioSocket;


		// Example: an incoming ratio of 0.7 with a socket value of 0.2 yields a result with
		// dampingRatio 0.2.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// The suspension must be supplied; otherwise the exception ends the run before
			// base.Execute.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// An optional input; when it is inactive the previous ratio is reused.
			if (dampingRatioSocket.isItemActive){
						local_dampingRatio=dampingRatioSocket.GetData<float>();
			}
			// Passed on without range checks, so any float the socket delivers reaches the struct.
			_refTarget.dampingRatio=local_dampingRatio;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "dampingRatio\r\n\r\nThe amount by which the suspension spring force is reduced in proportion to the movement speed.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning JointSuspension2D.frequency from the current socket value.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointSuspension2D/Frequency", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Frequency_Get")]
	public class GlyphJointSuspension2DFrequency_Get : GlyphNoOp
	{

		// Overwritten from the socket each time frequency_GetData runs.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to frequency_GetData.
		[GlyphDataPlug(typeof(float),"frequency_GetData",true,label:"frequency")]
		/** Connected plugs can get data. */
		public GlyphDataPlug frequencyPlug;

		/** Set the data in the connected plugs in JointSuspension2D. */
		public object frequency_GetData()
		{
			// Throws instead of producing a frequency when no suspension is available.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// Returns the frequency boxed as object.
			return _refTarget.frequency;
		}


		public override string GetTooltip(){
			return "frequency\r\n\r\nThe frequency at which the suspension spring oscillates.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointSuspension2D.frequency, following the same sequence as the other suspension
	/// setters.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointSuspension2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointSuspension2D/Frequency", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Frequency_Set")]
	public class GlyphJointSuspension2DFrequency : GlyphOp
	{

		// Private suspension copy that Execute replaces and then edits.
		public UnityEngine.JointSuspension2D _refTarget=new UnityEngine.JointSuspension2D();



		[GlyphDataSocket(typeof(UnityEngine.JointSuspension2D),true,label:"JointSuspension2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Boxes the copy as it stood after the last successful Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointSuspension2D), "ResultGetData", true, "JointSuspension2D")]
		public GlyphDataPlug result;

		// Frequency kept between runs; 0 until frequencySocket has been active once.
		public float local_frequency=default; 
		[GlyphDataSocket(typeof(float),true,label:"frequency", dataFieldName: "local_frequency")]
		public GlyphDataSocket frequencySocket;


		// Example: an incoming frequency of 2 and a socket value of 5 give a result with frequency
		// 5.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Without a suspension input, the exception stops the run and no execution plugs are
			// returned.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointSuspension2D>();
			}
			// Only an active socket updates the stored frequency.
			if (frequencySocket.isItemActive){
						local_frequency=frequencySocket.GetData<float>();
			}
			// Applied to the copy before control moves on through base.Execute.
			_refTarget.frequency=local_frequency;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "frequency\r\n\r\nThe frequency at which the suspension spring oscillates.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning JointTranslationLimits2D.max from the socket's current struct.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointTranslationLimits2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointTranslationLimits2D/Max", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Max_Get")]
	public class GlyphJointTranslationLimits2DMax_Get : GlyphNoOp
	{

		// Refilled from the socket at the start of each max_GetData call.
		public UnityEngine.JointTranslationLimits2D _refTarget=new UnityEngine.JointTranslationLimits2D();



		[GlyphDataSocket(typeof(UnityEngine.JointTranslationLimits2D),true,label:"JointTranslationLimits2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to max_GetData.
		[GlyphDataPlug(typeof(float),"max_GetData",true,label:"max")]
		/** Connected plugs can get data. */
		public GlyphDataPlug maxPlug;

		/** Set the data in the connected plugs in JointTranslationLimits2D. */
		public object max_GetData()
		{
			// An inactive limits socket raises an exception instead of yielding 0.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointTranslationLimits2D>();
			}
			// Returns only max; min is read but not returned.
			return _refTarget.max;
		}


		public override string GetTooltip(){
			return "max\r\n\r\nMaximum distance the Rigidbody2D object can move from the Slider Joint's anchor.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for JointTranslationLimits2D.max, emitting the edited limits through result.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointTranslationLimits2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointTranslationLimits2D/Max", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Max_Set")]
	public class GlyphJointTranslationLimits2DMax : GlyphOp
	{

		// Node-owned limits copy edited by Execute.
		public UnityEngine.JointTranslationLimits2D _refTarget=new UnityEngine.JointTranslationLimits2D();



		[GlyphDataSocket(typeof(UnityEngine.JointTranslationLimits2D),true,label:"JointTranslationLimits2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Boxes the limits as left by the last successful Execute.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointTranslationLimits2D), "ResultGetData", true, "JointTranslationLimits2D")]
		public GlyphDataPlug result;

		// Upper limit used when maxSocket is inactive; 0 until a value arrives.
		public float local_max=default; 
		[GlyphDataSocket(typeof(float),true,label:"max", dataFieldName: "local_max")]
		public GlyphDataSocket maxSocket;


		// Example: limits with min -1 and max 1 and a max socket giving 3 produce limits with min
		// -1 and max 3; the two values are not checked against each other.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// The limits input is required and its absence aborts the run.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointTranslationLimits2D>();
			}
			// An inactive max input falls back to the stored value.
			if (maxSocket.isItemActive){
						local_max=maxSocket.GetData<float>();
			}
			// Only max is replaced in the copy.
			_refTarget.max=local_max;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "max\r\n\r\nMaximum distance the Rigidbody2D object can move from the Slider Joint's anchor.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning JointTranslationLimits2D.min on demand.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointTranslationLimits2D ) } )]
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/JointTranslationLimits2D/Min", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Min_Get")]
	public class GlyphJointTranslationLimits2DMin_Get : GlyphNoOp
	{

		// Overwritten from the socket on each min_GetData call.
		public UnityEngine.JointTranslationLimits2D _refTarget=new UnityEngine.JointTranslationLimits2D();



		[GlyphDataSocket(typeof(UnityEngine.JointTranslationLimits2D),true,label:"JointTranslationLimits2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;



		// Bound by name to min_GetData.
		[GlyphDataPlug(typeof(float),"min_GetData",true,label:"min")]
		/** Connected plugs can get data. */
		public GlyphDataPlug minPlug;

		/** Set the data in the connected plugs in JointTranslationLimits2D. */
		public object min_GetData()
		{
			// Throws when the limits socket is inactive.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointTranslationLimits2D>();
			}
			// Returns the lower limit boxed as object.
			return _refTarget.min;
		}


		public override string GetTooltip(){
			return "min\r\n\r\nMinimum distance the Rigidbody2D object can move from the Slider Joint's anchor.\r\n\r\n";
		}

	}

	/// <summary>
	/// Setter for JointTranslationLimits2D.min, the counterpart of the max setter above.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( UnityEngine.JointTranslationLimits2D ), typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/JointTranslationLimits2D/Min", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="Min_Set")]
	public class GlyphJointTranslationLimits2DMin : GlyphOp
	{

		// Node-owned copy of the limits that Execute edits.
		public UnityEngine.JointTranslationLimits2D _refTarget=new UnityEngine.JointTranslationLimits2D();



		[GlyphDataSocket(typeof(UnityEngine.JointTranslationLimits2D),true,label:"JointTranslationLimits2D", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Gives downstream nodes the limits after the last successful min update.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.JointTranslationLimits2D), "ResultGetData", true, "JointTranslationLimits2D")]
		public GlyphDataPlug result;

		// Lower limit kept between runs; 0 until minSocket has been active.
		public float local_min=default; 
		[GlyphDataSocket(typeof(float),true,label:"min", dataFieldName: "local_min")]
		public GlyphDataSocket minSocket;


		// Example: an unplugged min socket on the first run writes 0, so incoming limits with min
		// -2 and max 2 leave with min 0 and max 2.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// A missing limits input ends the run with an exception.
			if (!_refTargetSocket.isItemActive){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}else{
				_refTarget=_refTargetSocket.GetData<UnityEngine.JointTranslationLimits2D>();
			}
			// An optional input; when it is inactive the stored min stands.
			if (minSocket.isItemActive){
						local_min=minSocket.GetData<float>();
			}
			// Edits the copy only; max keeps the value read from the socket.
			_refTarget.min=local_min;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "min\r\n\r\nMinimum distance the Rigidbody2D object can move from the Slider Joint's anchor.\r\n\r\n";
		}

	}

	/// <summary>
	/// Node with no input sockets that returns the Physics2D.AllLayers mask.
	/// </summary>
	[GlyphSupportsSocket( new Type[]{ typeof( int ) } )]
	[GlyphNodeAttribute("Physics/Physics2D/AllLayers", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AllLayers_Get")]
	public class GlyphPhysics2DAllLayers_Get : GlyphNoOp
	{



		// Bound by name to AllLayers_GetData.
		[GlyphDataPlug(typeof(int),"AllLayers_GetData",true,label:"AllLayers")]
		/** Connected plugs can get data. */
		public GlyphDataPlug AllLayersPlug;

		/** Set the data in the connected plugs in Physics2D. */
		public object AllLayers_GetData()
		{
			// Reads a static Physics2D member, so it cannot throw for lack of input.
			return UnityEngine.Physics2D.AllLayers;
		}


		public override string GetTooltip(){
			return "AllLayers\r\n\r\nLayer mask constant that includes all layers.\r\n\r\n";
		}


	}

	/// <summary>
	/// Read-only node returning the static Physics2D.alwaysShowColliders setting.
	/// </summary>
	[GlyphSupportsSocket( new Type[]{ typeof( bool ) } )]
	[GlyphNodeAttribute("Physics/Physics2D/AlwaysShowColliders", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AlwaysShowColliders_Get")]
	public class GlyphPhysics2DAlwaysShowColliders_Get : GlyphNoOp
	{



		// Bound by name to alwaysShowColliders_GetData.
		[GlyphDataPlug(typeof(bool),"alwaysShowColliders_GetData",true,label:"alwaysShowColliders")]
		/** Connected plugs can get data. */
		public GlyphDataPlug alwaysShowCollidersPlug;

		/** Set the data in the connected plugs in Physics2D. */
		public object alwaysShowColliders_GetData()
		{
			// Reads the engine's current static value each time, so it reflects any setter that
			// ran earlier.
			return UnityEngine.Physics2D.alwaysShowColliders;
		}


		public override string GetTooltip(){
			return "alwaysShowColliders\r\n\r\nShould the collider gizmos always be shown even when they are not selected?\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter that writes Physics2D.alwaysShowColliders; it has no result plug because it changes a
	/// static setting rather than a struct copy.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( bool ) } )] 
	[GlyphNodeAttribute("Physics/Physics2D/AlwaysShowColliders", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AlwaysShowColliders_Set")]
	public class GlyphPhysics2DAlwaysShowColliders : GlyphOp
	{

		// Value written when the socket is inactive; false until the socket has supplied a value.
		public bool local_alwaysShowColliders=default; 
		[GlyphDataSocket(typeof(bool),true,label:"alwaysShowColliders", dataFieldName: "local_alwaysShowColliders")]
		public GlyphDataSocket alwaysShowCollidersSocket;


		// The write happens before base.Execute, so nodes that run next already see the new static
		// value.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// An inactive input reuses the stored flag instead of leaving the setting untouched.
			if (alwaysShowCollidersSocket.isItemActive){
						local_alwaysShowColliders=alwaysShowCollidersSocket.GetData<bool>();
			}
			// Changes the setting for the whole process, not just for one object.
			UnityEngine.Physics2D.alwaysShowColliders=local_alwaysShowColliders;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "alwaysShowColliders\r\n\r\nShould the collider gizmos always be shown even when they are not selected?\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning the static Physics2D.angularSleepTolerance.
	/// </summary>
	[GlyphSupportsSocket( new Type[]{ typeof( float ) } )]
	[GlyphNodeAttribute("Physics/Physics2D/AngularSleepTolerance", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AngularSleepTolerance_Get")]
	public class GlyphPhysics2DAngularSleepTolerance_Get : GlyphNoOp
	{



		// Bound by name to angularSleepTolerance_GetData.
		[GlyphDataPlug(typeof(float),"angularSleepTolerance_GetData",true,label:"angularSleepTolerance")]
		/** Connected plugs can get data. */
		public GlyphDataPlug angularSleepTolerancePlug;

		/** Set the data in the connected plugs in Physics2D. */
		public object angularSleepTolerance_GetData()
		{
			// No socket is checked; the static value is read directly.
			return UnityEngine.Physics2D.angularSleepTolerance;
		}


		public override string GetTooltip(){
			return "angularSleepTolerance\r\n\r\nA rigid-body cannot sleep if its angular velocity is above this tolerance.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for the static Physics2D.angularSleepTolerance.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( float ) } )] 
	[GlyphNodeAttribute("Physics/Physics2D/AngularSleepTolerance", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AngularSleepTolerance_Set")]
	public class GlyphPhysics2DAngularSleepTolerance : GlyphOp
	{

		// Fallback tolerance; 0 until a value arrives, so a first run with an unplugged socket
		// sets the tolerance to 0.
		public float local_angularSleepTolerance=default; 
		[GlyphDataSocket(typeof(float),true,label:"angularSleepTolerance", dataFieldName: "local_angularSleepTolerance")]
		public GlyphDataSocket angularSleepToleranceSocket;


		// Example: a run with the socket giving 2 sets the tolerance to 2, and later runs with the
		// socket inactive write 2 again.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Refreshes the stored tolerance only when the socket is active.
			if (angularSleepToleranceSocket.isItemActive){
						local_angularSleepTolerance=angularSleepToleranceSocket.GetData<float>();
			}
			// Passed to the engine without any range check in this class.
			UnityEngine.Physics2D.angularSleepTolerance=local_angularSleepTolerance;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "angularSleepTolerance\r\n\r\nA rigid-body cannot sleep if its angular velocity is above this tolerance.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning the static Physics2D.autoSimulation flag.
	/// </summary>
	[GlyphSupportsSocket( new Type[]{ typeof( bool ) } )]
	[GlyphNodeAttribute("Physics/Physics2D/AutoSimulation", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AutoSimulation_Get")]
	public class GlyphPhysics2DAutoSimulation_Get : GlyphNoOp
	{



		// Bound by name to autoSimulation_GetData.
		[GlyphDataPlug(typeof(bool),"autoSimulation_GetData",true,label:"autoSimulation")]
		/** Connected plugs can get data. */
		public GlyphDataPlug autoSimulationPlug;

		/** Set the data in the connected plugs in Physics2D. */
		public object autoSimulation_GetData()
		{
			// Reads the current static flag with no input checks.
			return UnityEngine.Physics2D.autoSimulation;
		}


		public override string GetTooltip(){
			return "autoSimulation\r\n\r\nSets whether the physics should be simulated automatically or not.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for the static Physics2D.autoSimulation flag.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( bool ) } )] 
	[GlyphNodeAttribute("Physics/Physics2D/AutoSimulation", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AutoSimulation_Set")]
	public class GlyphPhysics2DAutoSimulation : GlyphOp
	{

		// Flag written when the socket is inactive; false until a value is received, so an
		// unplugged first run writes false.
		public bool local_autoSimulation=default; 
		[GlyphDataSocket(typeof(bool),true,label:"autoSimulation", dataFieldName: "local_autoSimulation")]
		public GlyphDataSocket autoSimulationSocket;


		// Same order as the other static setters: optional read, static write, then base.Execute.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// An inactive socket keeps the last received flag.
			if (autoSimulationSocket.isItemActive){
						local_autoSimulation=autoSimulationSocket.GetData<bool>();
			}
			// Applies to the engine as a whole rather than to a single object.
			UnityEngine.Physics2D.autoSimulation=local_autoSimulation;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "autoSimulation\r\n\r\nSets whether the physics should be simulated automatically or not.\r\n\r\n";
		}

	}

	/// <summary>
	/// Read-only node returning the static Physics2D.autoSyncTransforms flag.
	/// </summary>
	[GlyphSupportsSocket( new Type[]{ typeof( bool ) } )]
	[GlyphNodeAttribute("Physics/Physics2D/AutoSyncTransforms", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AutoSyncTransforms_Get")]
	public class GlyphPhysics2DAutoSyncTransforms_Get : GlyphNoOp
	{



		// Bound by name to autoSyncTransforms_GetData.
		[GlyphDataPlug(typeof(bool),"autoSyncTransforms_GetData",true,label:"autoSyncTransforms")]
		/** Connected plugs can get data. */
		public GlyphDataPlug autoSyncTransformsPlug;

		/** Set the data in the connected plugs in Physics2D. */
		public object autoSyncTransforms_GetData()
		{
			// Reads the static flag each time it is requested.
			return UnityEngine.Physics2D.autoSyncTransforms;
		}


		public override string GetTooltip(){
			return "autoSyncTransforms\r\n\r\nWhether or not to automatically sync transform changes with the physics system whenever a Transform component changes.\r\n\r\n";
		}


	}

	/// <summary>
	/// Setter for the static Physics2D.autoSyncTransforms flag.
	/// </summary>
	[GlyphSupportsPlug( new Type[]{ typeof( bool ) } )] 
	[GlyphNodeAttribute("Physics/Physics2D/AutoSyncTransforms", 100,100, 0,8, 0,20, 0,false,false,false,true, null, functionSignature="AutoSyncTransforms_Set")]
	public class GlyphPhysics2DAutoSyncTransforms : GlyphOp
	{

		// Flag written when the socket is inactive; starts false.
		public bool local_autoSyncTransforms=default; 
		[GlyphDataSocket(typeof(bool),true,label:"autoSyncTransforms", dataFieldName: "local_autoSyncTransforms")]
		public GlyphDataSocket autoSyncTransformsSocket;


		// Writes the static flag and then continues through base.Execute; nothing here throws for
		// a missing input.
		public override GlyphExecutionPlug[] Execute(object addl=null)
		{
			// Only an active socket updates the stored flag.
			if (autoSyncTransformsSocket.isItemActive){
						local_autoSyncTransforms=autoSyncTransformsSocket.GetData<bool>();
			}
			// Every later reader of this static setting sees the value written here.
			UnityEngine.Physics2D.autoSyncTransforms=local_autoSyncTransforms;
			return base.Execute(addl);
		}


		public override string GetTooltip(){
			return "autoSyncTransforms\r\n\r\nWhether or not to automatically sync transform changes with the physics system whenever a Transform component changes.\r\n\r\n";
		}

	}
}
