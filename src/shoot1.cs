using System;
using UnityEngine;

/// <summary>
/// Opponent shooter, enabled by time once the countdown ends and disabled on "stop". It fires a
/// marble by itself every frame, counting "hitAI".
/// </summary>
[Serializable]
public class shoot1 : shoot {
	public shoot1() {
	}

	public override void Update() => this.fire("hitAI");
}
