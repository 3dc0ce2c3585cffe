/*
 * Resets three static health counters, shared across all instances, to 500 each time an instance
 * starts.
 */
using UnityEngine;

public class TaxiHealthBarScript : MonoBehaviour {
	public static int CarHealth;
	public static int SurviverHealth;
	public static int MedicalSurvivourHealthCounter;

	void Start () {
		CarHealth = 500;
		SurviverHealth = 500;
		MedicalSurvivourHealthCounter = 500;
	}

	void Update () {
	}
}
