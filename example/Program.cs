// Plays the engine's part for one scene: wakes and starts the scripts, then a caller takes coins.
using UnityEngine;

// Add the GameManager first, so its curve is in place before any platform script starts.
new GameObject().AddComponent<GameManager>().platformCurveAmount = new Vector4(0, -2, 0, 0);
var platform = new GameObject();
var material = platform.AddComponent<Renderer>().sharedMaterial = new Material();
platform.AddComponent<SetShaderOffsets>();
// Start runs only after the material and the curve are set, so the offset read next comes from
// this material.
platform.SendMessage("Start");
Console.WriteLine($"_QOffset: {material.GetVector("_QOffset")}");

new GameObject().AddComponent<ObjectPoolingManager>().coinPool = new GameObject().AddComponent<ObjectPooling>();
var coins = ObjectPoolingManager.instance.coinPool;
coins.objectToPool = new GameObject();
var first = coins.GetObject();
var second = coins.GetObject();
// Deactivating the first coin is what the next GetObject call is checked against: the prints show
// whether it is handed back or a new copy is made.
first.SetActive(false);
Console.WriteLine($"second coin new: {second != first}");
Console.WriteLine($"freed coin back: {coins.GetObject() == first}");
Console.WriteLine($"copies in pool: {coins.objectArrayList.Count}");
