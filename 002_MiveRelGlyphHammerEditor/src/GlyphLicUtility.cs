/*
 * Activates and checks a license key against a remote license server and records the outcome in
 * EditorPrefs. Each Begin method starts a web request held in the one shared WWW field and records
 * the operation in _currentOp. The caller then polls the matching End method until the request is
 * done. That End method parses the JSON reply into SLMResult, disposes the request and clears the
 * field so the next Begin can run. EndActivate reads lastCheckResult, so its expiry handling uses
 * whatever the most recent finished check returned. CheckTrialTime turns a stored OLE Automation
 * day number into whole days remaining.
 */
using UnityEngine;
using UnityEditor;
using System;
using System.Net.NetworkInformation;
using System.Linq;

namespace MiveRel.GlyphHammer.Editor
{
	public static class GlyphLicUtility
	{
		#region Secret Keys
		private const string ACTIVATION_SECRET_KEY = "YOUR_ACTIVATION_SECRET_KEY";
		private const string TRIAL_SECRET_KEY = "YOUR_TRIAL_SECRET_KEY";
		#endregion

		private const string LICENSE_SERVER_URL = "http://license-server.example";
		private const string ITEM_REFERENCE = "Glyph-Hammer";

		public enum CurrentLicOperation
		{
			None,
			Check,
			PreCheck,
			Activation,
			Deactivation
		}

		public enum LicCheckReturn
		{
			None = 0,
			CheckComplete = 1,
			TrialCheckComplete = 2,
			ContinueActivation = 3,
		}

		[Serializable]
		public struct SLMResult
		{
			public string result;
			public string message;
			public string key;
			public string status;
			public int max_allowed_domains;
			public string email;
			public DomainData[] registered_domains;
			public string date_created;
			public string date_renewed;
			public string date_expiry;
			public string product_ref;
		}

		[Serializable]
		public struct DomainData
		{
			public int id;
			public int lic_key_id;
			public string lic_key;
			public string registered_domain;
			public string item_reference;
		}

		/// <summary>
		/// Written only by EndCheckLic and read by EndActivate, so it holds the reply of the last
		/// completed check, or default values if none has completed.
		/// </summary>
		private static SLMResult lastCheckResult;
		private static CurrentLicOperation _currentOp;

		public static int trlRem
		{
			get 
			{ 
				return EditorPrefs.GetInt("VH-GHT34LTR");	
			}
		}// Trial time remaining

		public static bool trl
		{
			get
			{ 
				return  EditorPrefs.HasKey("VH-GHT34LED");
			}
		}// Trial active

		public static bool lic
		{
			get
			{
				return EditorPrefs.HasKey("VH-GHL1K3"); 
			}
		} // Lic active

		/// <summary>
		/// Deactivation is not counted here, and Deactivate never sets _currentOp anyway.
		/// </summary>
		public static bool wait
		{
			get
			{
				return _currentOp == CurrentLicOperation.Activation || _currentOp == CurrentLicOperation.Check || _currentOp == CurrentLicOperation.PreCheck;
			}
		} // Waiting for a reponse from the Server

		public static CurrentLicOperation currentOp
		{
			get
			{ 
				return _currentOp;
			}
		}

		/// <summary>
		/// Keeps the key from BeginActivate until a successful EndActivate stores it.
		/// </summary>
		private static string k;
		/// <summary>
		/// Only one request is in flight at a time: every Begin method does nothing while this is
		/// non-null.
		/// </summary>
		private static WWW www;

		#region Activation
		/// <summary>
		/// Registers this machine's physical network address as the domain for the key.
		/// </summary>
		public static void BeginActivate(string activationKey)
		{
			if (www == null && !string.IsNullOrEmpty(activationKey))
			{
				k = activationKey;
				var hardwareID = GetMacAdress ();
				www = new WWW(LICENSE_SERVER_URL + "/?secret_key=" +
					ACTIVATION_SECRET_KEY +
					"&slm_action=slm_activate" +
					"&license_key=" + activationKey +
					"&registered_domain=" + hardwareID +
					"&item_reference=" + ITEM_REFERENCE);
				_currentOp = CurrentLicOperation.Activation;
				Debug.Log ("Begin Activation");
			}
		}

		/// <summary>
		/// False covers several cases: no request, a request still pending, or a reply whose result
		/// is not "success".
		/// </summary>
		public static bool EndActivate()
		{
			if (www != null) 
			{
				if (www.isDone)
				{
					var jw = JsonUtility.FromJson<SLMResult> (www.text);
					Debug.Log (jw.result + " : " + jw.message);
					www.Dispose ();
					www = null;
					_currentOp = CurrentLicOperation.None;
					Debug.Log ("End Activation");

					if (jw.result == "success")
					{
						EditorPrefs.DeleteKey("VH-GHT34LED");
						EditorPrefs.DeleteKey("VH-GHL1K3");

						// For a key allowing exactly one domain, the expiry is stored as an OLE
						// Automation day count. The int cast drops the time of day, so 45000.75 is
						// stored as 45000.
						if (lastCheckResult.max_allowed_domains == 1)
						{
							DateTime dt;
							DateTime.TryParse(lastCheckResult.date_expiry, out dt);
							EditorPrefs.SetInt("VH-GHT34LED", (int)dt.ToOADate());

							CheckTrialTime();
						}

						EditorPrefs.SetString("VH-GHL1K3", k);
						k = null;
						return true;
					}
				}
			}

			return false;
		}
		#endregion

		#region Check License
		/// <summary>
		/// The preActivation flag picks PreCheck or Check, and EndCheckLic branches on that
		/// operation.
		/// </summary>
		public static void BeginCheckLic(string activationKey, bool preActivation = false)
		{
			if (www == null && !string.IsNullOrEmpty(activationKey))
			{
				www = new WWW(LICENSE_SERVER_URL + "/?secret_key=" +
					ACTIVATION_SECRET_KEY +
					"&slm_action=slm_check" +
					"&license_key=" + activationKey);
				
				if (preActivation)
				{
					_currentOp = CurrentLicOperation.PreCheck;
				}
				else 
				{
					_currentOp = CurrentLicOperation.Check;
				}

				Debug.Log("Begin License Check");
			}
		}

		/// <summary>
		/// Returns None while pending or on failure. It also returns None when no registered domain
		/// matches this machine, and in that case it deletes both stored keys.
		/// </summary>
		public static LicCheckReturn EndCheckLic()
		{
			if (www != null) 
			{
				if (www.isDone)
				{
					lastCheckResult = JsonUtility.FromJson<SLMResult> (www.text);
					Debug.Log (lastCheckResult.result + " : " + lastCheckResult.message);
					www.Dispose ();
					www = null;

					Debug.Log("End License Check");

					if (lastCheckResult.result == "success")	
					{
						Debug.Log(_currentOp);
						// A pre-check only confirms the key is valid. Machine matching is skipped
						// because activation registers this machine.
						if (_currentOp == CurrentLicOperation.PreCheck)
						{	
							_currentOp = CurrentLicOperation.None;
							return LicCheckReturn.ContinueActivation;
						}							

						var hardwareID = GetMacAdress();

						// The first domain equal to this machine's address decides the result.
						// TrialCheckComplete needs the trial key to be present and days to remain;
						// every other match returns CheckComplete.
						foreach (var data in lastCheckResult.registered_domains)
						{
							Debug.Log(data.id + " : " + data.lic_key_id + " : " + data.item_reference + " : " + data.registered_domain);
							if (hardwareID == data.registered_domain)
							{
								if (EditorPrefs.HasKey("VH-GHT34LED"))
								{
									if (CheckTrialTime())
									{
										_currentOp = CurrentLicOperation.None;
										return LicCheckReturn.TrialCheckComplete;
									}
								}
								_currentOp = CurrentLicOperation.None;
								return LicCheckReturn.CheckComplete;
							}
						}
						
						EditorPrefs.DeleteKey("VH-GHT34LED");
						EditorPrefs.DeleteKey("VH-GHL1K3");
					} 
				}
			}

			return LicCheckReturn.None;
		}
		#endregion


		/// <summary>
		/// Subtracts now from the stored date and keeps ts.Days. For example, a stored 45010 and a
		/// current time of 45000.25 give 9.75 days, so 9 is saved and true is returned. A stored
		/// 45000 and a current time of 45000.5 give 0 days, so the result is false and the license
		/// key is removed. A missing key reads as 0, which is a date in 1899, so the result is
		/// false.
		/// </summary>
		public static bool CheckTrialTime()
		{
			var dt1 = DateTime.FromOADate ((double)EditorPrefs.GetInt("VH-GHT34LED"));
			var dt2 = DateTime.Now;
			var ts = dt1.Subtract (dt2);
			
			Debug.Log(ts.Days + " Days of Glyph-Hammer trial left");
			// Cleared first so that a count from an earlier call does not survive when no days
			// remain.
			EditorPrefs.DeleteKey ("VH-GHT34LTR");

			if (ts.Days > 0)
			{
				EditorPrefs.SetInt ("VH-GHT34LTR", ts.Days);
				return true;
			}
			else 
			{
				EditorPrefs.DeleteKey("VH-GHL1K3");
				return false;
			}
		}

		#region Dubug
		/// <summary>
		/// Uses its own local request rather than the shared one and spins until it finishes, so
		/// the editor waits for the reply.
		/// </summary>
		[MenuItem("MiveRel/Diagram/Deactivate")]
		public static void Deactivate()
		{
			var jRequest = EditorPrefs.GetString("VH-GHL1K3");
			var hardwareID = GetMacAdress();	
			var www = new WWW(LICENSE_SERVER_URL + "/?secret_key=" +
				ACTIVATION_SECRET_KEY +
				"&slm_action=slm_deactivate" +
				"&license_key=" + jRequest + "&registered_domain=" + hardwareID);

			do {} while (!www.isDone);

			var jw = JsonUtility.FromJson<SLMResult> (www.text);
			Debug.Log (jw.result + " : " + jw.message);
			if (jw.result == "success") {
				EditorPrefs.DeleteKey("VH-GHT34LED");
				EditorPrefs.DeleteKey("VH-GHL1K3");

				GlyphEditor.instance.Repaint();
			}
		}
		#endregion
		/// <summary>
		/// Picks the fastest interface that is up and not loopback, and returns its address as hex
		/// digits with no separators. First throws when no interface qualifies. Changing this
		/// selection changes the ID that EndCheckLic compares against registered domains.
		/// </summary>
		public static string GetMacAdress()
		{
			return NetworkInterface.GetAllNetworkInterfaces ()
				.Where (ni => ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				.OrderByDescending (ni => ni.Speed).First ().GetPhysicalAddress ().ToString ();
		}

		public static string lText;

		/// <summary>
		/// Dims the whole rect and centres a 400 by 80 panel in it; an 800 by 600 rect puts the
		/// panel at (200, 260). Activate only starts a pre-check, so other code must poll
		/// EndCheckLic and then begin activation.
		/// </summary>
		public static void LicWindow (Rect rect) 
		{
			rect.position = Vector2.zero;

			GUI.color = new Color(0.1f, 0.1f, 0.1f, 0.75f);
			GUI.DrawTexture(rect, GlyphEditorUtility.UtilitySquare.normal.background, ScaleMode.StretchToFill, true);
			GUI.color = Color.white;
			Rect mRect = rect;
			mRect.width = 400;
			mRect.height = 80;
			mRect.x = rect.width * 0.5f - mRect.width * 0.5f;
			mRect.y = rect.height * 0.5f - mRect.height * 0.5f;
			GUILayout.BeginArea(mRect, GlyphEditorUtility.UIPanelStyle); 

			if (Application.isPlaying)
			{
				GUILayout.Label("Unavailable during PlayMode", GlyphEditorUtility.GraphLabelStyle_l);
				// Keeps BeginArea and EndArea paired on the early return.
				GUILayout.EndArea();
				return;
			}

			if (wait) 
			{
				GUILayout.Label("Please wait...", GlyphEditorUtility.InspectorVarLabelLight);
			} 
			else 
			{
				GUILayout.Label("License Key", GlyphEditorUtility.InspectorVarLabelLight);
			}

			// lText is static, so the typed key persists across repaints.
			lText = EditorGUILayout.TextField (lText);
			GUILayout.BeginHorizontal ();
			GUILayout.FlexibleSpace ();
			if (GUILayout.Button ("Activate")) {
				GlyphLicUtility.BeginCheckLic (lText, true);
			}
			if (GUILayout.Button ("Cancel")) {
				GlyphEditor.instance.Close ();
			}
			GUILayout.EndHorizontal ();

			GUILayout.EndArea (); 
		}
	}
}
