/*
 * Publishes itself through a static field set in Awake so other scripts can reach the pools
 * assigned to its public fields; each later Awake overwrites the reference.
 */
using UnityEngine;

public class ObjectPoolingManager : MonoBehaviour
{
    public static ObjectPoolingManager instance;

    public ObjectPooling coinPool;
    public ObjectPooling redTrainPool;
    public ObjectPooling greenTrainPool;
    public ObjectPooling slantTrainPool;
    public ObjectPooling smallBarigadePool;
    public ObjectPooling largeBarigadePool;
    public ObjectPooling movingTrainPool;
    public ObjectPooling smallMovingTrain;
    public ObjectPooling doublecoins;
    public ObjectPooling groupcoins;

	void Awake () {
        instance = this;	
	}
}
