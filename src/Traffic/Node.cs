/*
 * A component that only stores an array of NodeLink values.
 */
using UnityEngine;

namespace MiamiGame.Traffic
{
    public class Node : MonoBehaviour
    {
        // Variables
        public NodeLink[] NodeLinks;
    }
}
