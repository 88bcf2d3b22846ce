using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

// Class for procedurally generating platforms and removing points from future platforms
public class LineRendererProcGen : MonoBehaviour
{
    // Property declarations
    public float Length;
    /// <summary>
    /// Each point is appended in loop order, so index i always holds the point made in that pass.
    /// </summary>
    public List <Vector3> PointsList = new List<Vector3>();
    public System.Random rnd = new System.Random();
    /// <summary>
    /// Each instance bakes into its own mesh, which then becomes the collider's shape.
    /// </summary>
    public Mesh mesh = new Mesh();
    public int Complexity;
    public LineRenderer lineRenderer;
    public MeshCollider MeshCollider;

    // Start is called before the first frame update
    void Start()
    {
        // Height of the previously created point
        int prevHeight = 0;
        // Adds a mesh collider for use later to render with physics
        MeshCollider = this.gameObject.AddComponent<MeshCollider>();
        // Grabs "LineRenderer" component
        lineRenderer = this.GetComponent<LineRenderer>();    
        // For loop for each element in the collxity of the platform
        for (int i = 0; i < Complexity; i++)
        {
            // Chance for the element to be higher or lower than the previous element
            if (rnd.Next(0,2) == 1)
            {
                // If higher
                PointsList.Add(new Vector3((Length*5), prevHeight += rnd.Next(0,5)));
            }
            else
            {
                // if lower
                PointsList.Add(new Vector3((Length*5), prevHeight -= rnd.Next(0,5)));
            }
            // Previous height will always be the height of the point created
            prevHeight = Mathf.RoundToInt(PointsList[i].y);
            // Length is increased every loop
            Length++;
            

        }
        
        // Line of platform assigned to list of all points
        lineRenderer.positionCount = Complexity;
        // positionCount must be set before SetPositions. It equals Complexity because the loop
        // adds exactly one point per pass. A Complexity of 0 makes the RemoveAt call below throw.
        lineRenderer.SetPositions(PointsList.ToArray());
        // Removes 1 point so the ending point can be used as the starting point of the next platform
        PointsList.RemoveAt(Complexity-1);
        // The mesh is baked from the full line before it is handed to the collider. The point
        // removed just above has already been passed to the line, so it still appears in the mesh.
        // With Length 0, points sit at x = 0, 5, 10, and each height moves 0 to 4 units from the
        // last.
        lineRenderer.BakeMesh(mesh,true);
        // Mesh collider generation
        MeshCollider.sharedMesh = mesh;
        


         
    }
    
    

    // Update is called once per frame
    void Update()
    {
        

  
    }
}
