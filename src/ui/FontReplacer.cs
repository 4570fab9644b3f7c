/*
 * Swaps the TrueType fonts of UILabels to match a language. setLanguage instantiates a prefab
 * loaded from Resources and takes the first FontReplacer component on it whose language matches.
 * It copies that component's entries into a static map keyed by font name, then destroys the
 * instance. replaceAllFonts later applies that map to a hierarchy, so setLanguage must run first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace ui
{
	public class FontReplacer : MonoBehaviour
	{
		private const string GAME_OBJECT_PATH = "UI/font_replacements";

		[HideInInspector]
		public string language;
		public FontEntry[] replacements;
		/// <summary>
		/// Null until setLanguage runs; while null, replaceAllFonts changes nothing.
		/// </summary>
		private static Dictionary<string, Font> m_activeFontReplacements;

		// use this to change the fonts of the UILabels
		public static void setLanguage( string language )
		{
			// Rebuilt on each call, so a language with no match leaves an empty map and labels
			// keep their fonts.
			m_activeFontReplacements = new Dictionary<string, Font>();

			// test all instances and find one that matches our language
			GameObject go = Instantiate( Resources.Load( GAME_OBJECT_PATH ) ) as GameObject;
			var components = go.GetComponents<FontReplacer>();
			for( int i = 0; i != components.Length; i++ )
			{
				FontReplacer fontRep = components[i];

				if( fontRep.language.Equals( language ) )
				{
					for( int j = 0; j != fontRep.replacements.Length; j++ )
					{
						FontEntry fontEntry = fontRep.replacements[j];
						// Dictionary.Add throws if two entries share an original font name.
						m_activeFontReplacements.Add( fontEntry.originalFont.name, fontEntry.replacementFont );
					}

					break;
				}
			}

			Destroy( go );
		}
		
		
		public static void replaceAllFonts( GameObject obj )
		{
			if( m_activeFontReplacements != null )
			{
				// Passing true also collects labels on inactive children.
				UILabel[] labels = obj.GetComponentsInChildren<UILabel>( true );
				for( int i = 0; i != labels.Length; i++ )
				{
					UILabel label = labels[i];

					// if we have a replacement font change it, but only if has a font
					if( label.trueTypeFont == null )
						continue;

					string name = label.trueTypeFont.name;
					if( m_activeFontReplacements.ContainsKey( name ) )
					{
						label.trueTypeFont = m_activeFontReplacements[name];
					}
				}
			}
		}
		

		#region helper classes

		[System.Serializable]
		public class FontEntry
		{
			public Font originalFont;
			public Font replacementFont;
		}
		
		#endregion

	}

}
