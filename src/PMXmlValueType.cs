/*
 * Declares five XML value kinds numbered 0 to 4, standard being 0.
 */
using UnityEngine;

public enum PMXmlValueType
{
	standard = 0,
	aidem_prompt = 1,
	sequence = 2,
	more_games = 3,
	other = 4
}
