// Stand-in for the mesh-modelling kit ProBuilder2.Common (not served by any registry): a plane of quad
// faces, each with its own distinct vertices and a colour. Nothing renders here, so building the mesh
// and pushing colours to it do nothing.
using UnityEngine;

namespace ProBuilder2.Common
{
    public enum Axis { Up }

    public static class pb_Constant
    {
        public static readonly Material DefaultMaterial = new Material { name = "Default" };
    }

    public class pb_Face
    {
        public int[] distinctIndices;
        public Material material;
        public Color color = Color.white;
    }

    public class pb_Object : MonoBehaviour
    {
        public pb_Face[] faces;
        public Vector3[] vertices;

        public void SetFaceMaterial(pb_Face[] faces, Material material)
        {
            foreach (pb_Face face in faces) face.material = material;
        }

        public void SetFaceColor(pb_Face face, Color color) => face.color = color;
        public void ToMesh() { }
        public void Refresh() { }
        public void RefreshColors() { }
    }

    public static class pb_ShapeGenerator
    {
        /// <summary>
        /// A width by height plane facing up, centred on a new object, split into widthCuts by
        /// heightCuts quads.
        /// </summary>
        public static pb_Object PlaneGenerator(float width, float height, int widthCuts, int heightCuts, Axis axis, bool smooth)
        {
            var plane = new GameObject("Plane").AddComponent<pb_Object>();
            plane.faces = new pb_Face[widthCuts * heightCuts];
            plane.vertices = new Vector3[plane.faces.Length * 4];
            float w = width / widthCuts, h = height / heightCuts;
            for (int i = 0; i < widthCuts; i++)
                for (int j = 0; j < heightCuts; j++)
                {
                    int face = i * heightCuts + j, v = face * 4;
                    float x = -width / 2 + i * w, z = -height / 2 + j * h;
                    plane.vertices[v] = new Vector3(x, 0, z);
                    plane.vertices[v + 1] = new Vector3(x + w, 0, z);
                    plane.vertices[v + 2] = new Vector3(x, 0, z + h);
                    plane.vertices[v + 3] = new Vector3(x + w, 0, z + h);
                    plane.faces[face] = new pb_Face { distinctIndices = new[] { v, v + 1, v + 2, v + 3 } };
                }
            return plane;
        }
    }
}
