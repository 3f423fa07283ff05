/*
 * Exposes static PlayerPrefs calls as graph nodes that act on the stored preferences when they
 * execute. No node needs a target object. Key and default inputs are optional sockets that fall
 * back to the matching local_ field when inactive. The two float readers store their result in
 * retValue before calling base.Execute, so their plug returns the value from the last run.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	//---------------------------------------
	// PlayerPrefs.DeleteAll (public static void) Static
	
	[GlyphNode("PlayerPrefs/DeleteAll", functionSignature="DeleteAll ()")]
	public class GlyphPlayerPrefsDeleteAll : GlyphOp
	{
		/// <summary>
		/// Has no sockets or plugs; every stored preference is removed each time this node
		/// executes, including keys used by any other node.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			PlayerPrefs.DeleteAll();
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"Void PlayerPrefs.DeleteAll()

Removes all keys and values from the preferences. Use with caution.

";
		}
	} // class GlyphPlayerPrefsDeleteAll
	
	//---------------------------------------
	// PlayerPrefs.DeleteKey (public static void) Static
	
	[GlyphNode("PlayerPrefs/DeleteKey", functionSignature="DeleteKey (key)")]
	[GlyphSupportsPlug(new Type[] { typeof(string) })]
	public class GlyphPlayerPrefsDeleteKey : GlyphOp
	{
		[GlyphDataSocket(typeof(string), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public string local_key;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With the socket inactive, the key deleted is whatever local_key already holds.
			if (keySocket.isItemActive)
			{
				local_key = keySocket.GetData<string>();
			}
			
			PlayerPrefs.DeleteKey(local_key);
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return @"Void PlayerPrefs.DeleteKey(String key)

Removes key and its corresponding value from the preferences.

key
";
		}
	} // class GlyphPlayerPrefsDeleteKey
	
	//---------------------------------------
	// PlayerPrefs.GetFloat (public static float) Static
	
	[GlyphNode("PlayerPrefs/GetFloat", functionSignature="GetFloat (key, defaultValue)")]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphSupportsPlug(new Type[] { typeof(string), typeof(float) })]
	public class GlyphPlayerPrefsGetFloat : GlyphOp
	{
		[GlyphDataSocket(typeof(string), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public string local_key;
		
		[GlyphDataSocket(typeof(float), true, "defaultValue", "local_defaultValue", false, true, false)]
		public GlyphDataSocket defaultValueSocket;
		public float local_defaultValue;
		
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		// Holds the read from the last Execute for ResultGetData.
		public float retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (keySocket.isItemActive)
			{
				local_key = keySocket.GetData<string>();
			}
			
			if (defaultValueSocket.isItemActive)
			{
				local_defaultValue = defaultValueSocket.GetData<float>();
			}
			
			// A key that is not stored yields the supplied default: a missing key with
			// defaultValue 1.5 returns 1.5.
			retValue = PlayerPrefs.GetFloat(local_key, local_defaultValue);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Float PlayerPrefs.GetFloat(String key, Float defaultValue)

Returns the value corresponding to key in the preference file if it exists.

key
defaultValue
";
		}
	} // class GlyphPlayerPrefsGetFloat
	
	//---------------------------------------
	// PlayerPrefs.GetFloat (public static float) Static
	
	[GlyphNode("PlayerPrefs/GetFloat", functionSignature="GetFloat (key)")]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphSupportsPlug(new Type[] { typeof(string) })]
	public class GlyphPlayerPrefsGetFloat_1 : GlyphOp
	{
		[GlyphDataSocket(typeof(string), true, "key", "local_key", false, true, false)]
		public GlyphDataSocket keySocket;
		public string local_key;
		
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		public float retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (keySocket.isItemActive)
			{
				local_key = keySocket.GetData<string>();
			}
			
			// Overload without a default, so a missing key yields 0.
			retValue = PlayerPrefs.GetFloat(local_key);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return @"Float PlayerPrefs.GetFloat(String key)

Returns the value corresponding to key in the preference file if it exists.

key
defaultValue
";
		}
	} // class GlyphPlayerPrefsGetFloat_1
} // namespace MiveRel.GlyphHammer
