/*
 * Names the prefab a pool serves, which GetPool matches prefabs against.
 */
using UnityEngine;

namespace Gravity.DataBinding
{
    public class ViewPool : MonoBehaviour
    {
        public GameObject itemPrefab;
    }
}
