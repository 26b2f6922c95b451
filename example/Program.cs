// Plays the engine's part: builds the scene and sends Awake.
using Gravity.DataBinding;
using UnityEngine;

var prefabs = new[] { new GameObject { name = "Cell" }, new GameObject { name = "Header" } };
var manager = new ViewPoolManager { pools = new[] { new ViewPool { itemPrefab = prefabs[0] } } };
manager.SendMessage("Awake");
foreach (var prefab in prefabs)
{
    Debug.Log(prefab.name + ": " + ViewPoolManager.Instance.GetPool(prefab)?.itemPrefab.name);
}
