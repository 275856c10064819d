/*
 * On each left mouse press, reorders cards in place by swapping every slot with a randomly chosen
 * one.
 */
using UnityEngine;

public class ax : MonoBehaviour {

	public int[] cards;

	int i;
    // Update is called once per frame
    void Update () {
		if (Input.GetMouseButtonDown (0)) {

			for (i = 0; i<cards.Length; i++) {
				int temp = cards [i];
				int randomIndex = Random.Range (0, cards.Length);
				cards [i] = cards [randomIndex];
				cards [randomIndex] = temp;
			}


		}
	
	}
}
