/*
 * Holds the types that link road points. NodeHelper has no behaviour of its own and needs a Node
 * on the same object. NodeLink and RoadLink each pair a target with a spacing line width, and
 * RoadPoint looks up that width for a given neighbour.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

namespace MiamiGame.Traffic
{
    [RequireComponent(typeof(Node))]
    public class NodeHelper : MonoBehaviour
    {
        public void CloneNode()
        {
            
        }

        public void LinkNodes()
        {

        }

        public void OnSceneGUI()
        {
            
        }

    }


    [Serializable]
    public class NodeLink
    {
        public Node Link;
        [Range(0, 10)]
        public float SpacerLineWidth;
    }

    [Serializable]
    public class RoadLink
    {
        public RoadPoint Link;
        public float SpacerLineWidth;
    }

    public class RoadPoint
    {
        public Vector3 Point;
        public RoadLink[] RoadLinks;
        public int LineCount;
        public float SpeedLimit = float.MaxValue;

        /// <summary>
        /// Scans RoadLinks in order and compares by reference. It returns the width of the first
        /// link to toNode, or 0 when no link matches.
        /// </summary>
        public float GetSpaceLineWidthToNode(RoadPoint toNode)
        {
            var result = 0f;
            foreach (var link in RoadLinks)
            {
                if (link.Link == toNode)
                {
                    result = link.SpacerLineWidth;
                    break;
                }
            }
            return result;
        }
    }
}
