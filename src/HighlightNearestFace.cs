/*
 * Builds a 50 by 50 ProBuilder plane with 25 by 25 subdivisions. Each frame it wanders this object
 * over the plane with Perlin noise, then colours the face whose centre is nearest blue and turns
 * the previous face white again.
 */
using UnityEngine;
using ProBuilder2.Common;

public class HighlightNearestFace : MonoBehaviour {

	public    float 	travel = 50f, speed = .2f;
	pb_Object 		target;
	pb_Face 		nearest;

	void Start()
	{
		target = pb_ShapeGenerator.PlaneGenerator(travel, travel, 25, 25, Axis.Up, false);
		target.SetFaceMaterial(target.faces, pb_Constant.DefaultMaterial);
		// Shifts the plane by half of travel on x and z, toward the 0 to travel range that the
		// Perlin wander covers.
		target.transform.position = new Vector3(travel * .5f, 0f, travel * .5f);
		target.ToMesh();
		target.Refresh();

		Camera camera = Camera.main;
		camera.transform.position = new Vector3(25f, 40f, 0f);
		camera.transform.localRotation = Quaternion.Euler(new Vector3(65f, 0f, 0f));
	}


	void Update()
	{
		float alpha = Time.time * speed;
		Vector3 newPosition = new Vector3(Mathf.PerlinNoise(alpha, alpha) * travel, 2f, Mathf.PerlinNoise(alpha+1f, alpha+1f) * travel);

		transform.position = newPosition;

		if(target == null)
		{
			Debug.LogWarning("Missing the ProBuilder Mesh target!");
			return;
		}

		// Converted to the plane's local space because FaceCenter averages the mesh's local vertex
		// positions.
		Vector3 position = target.transform.InverseTransformPoint(transform.position);

		if(nearest != null)
		{
			target.SetFaceColor(nearest, Color.white);
		}

		int count = target.faces.Length;

		float distance = float.PositiveInfinity;

		// Seeded with the first face, so the plane must have at least one face.
		nearest = target.faces[0];

		for(int i = 0; i < count; i++)
		{
			float tmp = Vector3.Distance(position, FaceCenter(target, target.faces[i]));

			if(tmp < distance)
			{
				distance = tmp;
				nearest = target.faces[i];
			}
		}

		target.SetFaceColor(nearest, Color.blue);
		target.RefreshColors();
	}

	/// <summary>
	/// Averages only the distinct vertex indices, so shared corners count once; a quad with four
	/// distinct vertices is summed and divided by 4.
	/// </summary>
	Vector3 FaceCenter(pb_Object pb, pb_Face face)
	{
 		Vector3[] v = pb.vertices;
		Vector3 c = Vector3.zero;

		foreach(int i in face.distinctIndices)
		{
			c.x += v[i].x;
			c.y += v[i].y;
			c.z += v[i].z;
		}

		int len = face.distinctIndices.Length;

		c.x /= len;
		c.y /= len;
		c.z /= len;

		return c;
	}
}
