// Stand-in for the iTween tween library: no animation runs. ScaleTo and MoveTo leave the transform
// at the x / y / z that the hash names; a punch ends where it began, so it leaves the transform as it is.
using System.Collections;
using UnityEngine;

public class iTween
{
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	static Vector3 To(Vector3 v, Hashtable args)
	{
		if (args.ContainsKey("x")) v.x = System.Convert.ToSingle(args["x"]);
		if (args.ContainsKey("y")) v.y = System.Convert.ToSingle(args["y"]);
		if (args.ContainsKey("z")) v.z = System.Convert.ToSingle(args["z"]);
		return v;
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		target.transform.localScale = To(target.transform.localScale, args);
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		target.transform.position = To(target.transform.position, args);
	}

	public static void PunchPosition(GameObject target, Hashtable args) { }

	public static void PunchScale(GameObject target, Hashtable args) { }
}
