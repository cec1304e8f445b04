/*
 * Maps a text to a folder name for one selected language, fetching every string by numeric id from
 * a shared resource lookup. The language's position in LanguageIds picks a row of FolderNameIds,
 * whose entries pair by index with ReplacementIds. ReturnLanguageText first rewrites the ref text
 * to a replacement when it ends in a folder name. It then matches the lowercased text's ending
 * against the replacements and returns the paired folder name, or an empty string.
 */
using System;

namespace MacMBoxExport
{
	/// <summary>
	/// For the chosen language, replaces a text ending in a listed folder name with that name's
	/// replacement string, then returns the folder name whose replacement the text ends with.
	/// </summary>
	public partial class ConfigFileWriter
	{
		private static readonly int[] LanguageIds = { 6205, 6567, 6797, 7013, 7259, 7414, 7574, 7743 };

		/// <summary>
		/// Row order follows LanguageIds; each row has nine ids, so index i in any row pairs with
		/// ReplacementIds[i].
		/// </summary>
		private static readonly int[][] FolderNameIds =
		{
			new[] { 6216, 6278, 6310, 6346, 6378, 6430, 6478, 6508, 6530 },
			new[] { 6580, 6617, 6654, 6681, 6702, 6735, 6752, 6773, 6786 },
			new[] { 6810, 6847, 6870, 6893, 6910, 6947, 6964, 6981, 6998 },
			new[] { 7028, 7069, 7106, 7141, 7158, 7195, 7214, 7235, 7248 },
			new[] { 7274, 7297, 7310, 7323, 7336, 7351, 6964, 7370, 7389 },
			new[] { 7433, 7470, 7485, 7498, 7509, 7351, 6964, 7542, 7559 },
			new[] { 7585, 7600, 7631, 7662, 7673, 7700, 7214, 7717, 7734 },
			new[] { 7758, 7777, 7796, 7813, 7834, 7853, 7878, 7897, 7914 }
		};

		private static readonly int[] ReplacementIds = { 6251, 6299, 6333, 6365, 6409, 6461, 6491, 6519, 6547 };

		/// <summary>
		/// Only slot 4 also accepts a second replacement ending in the reverse match.
		/// </summary>
		private const int AlternateReplacementIndex = 4;
		private const int AlternateReplacementId = 6558;

		public string ReturnLanguageText(ref string strText, string selectedLang)
		{
			string strValue = string.Empty;
			for (int lang = 0; lang < LanguageIds.Length; lang++)
			{
				// Exact string equality; if no language matches, strText stays unchanged and the
				// result is empty.
				if (selectedLang != ObfuscationLookups.Resources.GetString(LanguageIds[lang]))
				{
					continue;
				}
				int[] folderNameIds = FolderNameIds[lang];
				for (int i = 0; i < folderNameIds.Length; i++)
				{
					if (strText.EndsWith(ObfuscationLookups.Resources.GetString(folderNameIds[i])))
					{
						// The whole text is replaced, not just its ending, and the first matching
						// slot wins.
						strText = ObfuscationLookups.Resources.GetString(ReplacementIds[i]);
						break;
					}
				}
				// Runs even when nothing was replaced, so a text already ending in a replacement
				// still maps back.
				for (int i = 0; i < folderNameIds.Length; i++)
				{
					if (strText.ToLower().EndsWith(ObfuscationLookups.Resources.GetString(ReplacementIds[i]))
						|| (i == AlternateReplacementIndex && strText.ToLower().EndsWith(ObfuscationLookups.Resources.GetString(AlternateReplacementId))))
					{
						strValue = ObfuscationLookups.Resources.GetString(folderNameIds[i]);
						break;
					}
				}
				// Only the first matching language is processed.
				break;
			}
			return strValue;
		}
	}
}
