/*
 * Hands out instances of one prefab, reusing the first inactive one or creating and recording a
 * new one; Awake must build the list before GetObject runs.
 */
using UnityEngine;
using System.Collections;

public class ObjectPooling : MonoBehaviour {

    public GameObject objectToPool;
    internal ArrayList objectArrayList;

	void Awake () {
        objectArrayList = new ArrayList();
	}
	
    internal GameObject GetObject()
    {
        GameObject obj = null;

        for(int i = 0; i < objectArrayList.Count; i++)
        {
            if(!(((GameObject)objectArrayList[i]).activeSelf))
            {
                obj = (GameObject)objectArrayList[i];
                break;
            }
        }

        if(obj != null)
        {
            return obj;
        }
        else {
            // Reached only when the list is empty or every entry is active, so the pool grows by
            // one.
            obj = Instantiate(objectToPool, Vector3.zero, Quaternion.identity);
            obj.transform.parent = transform;
            objectArrayList.Add(obj);
            return obj;
        }
    }
}
