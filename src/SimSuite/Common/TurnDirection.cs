/*
 * Gives a turn's side; Unspecified is zero, so a default value means no side chosen.
 */
using System;

namespace Brirevik.SimSuite.Common
{
	[Serializable]
	public enum TurnDirection
	{
		Unspecified,
		Left,
		Right
	}
}
