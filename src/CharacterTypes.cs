/*
 * Lists the character categories, from ranged units to epic units.
 */
using UnityEngine;

public enum CharacterTypes
{
	Ranged,
	Melee,
	Cavalry,
	Heavy,
	Healer,
	Special,
	Epic
}
