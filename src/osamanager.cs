/*
 * Runs a car-customisation screen. Each part category keeps a 1-based counter, a pair of step
 * methods moves it up or down with wrap-around, and an apply method turns that counter into the
 * visible choice. Body parts are chosen by toggling SetActive on a set of GameObjects. Glass, tail
 * lights and the plate are changed by writing shader properties on Material references. Every
 * apply method also writes the choice's display name into its Text label. Update separately
 * mirrors one text onto another each frame, and jouset sets the car's height from a slider.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class osamanager : MonoBehaviour
{
	/// <summary>
	/// Object whose world y position jouset sets from the korkeus slider.
	/// </summary>
	public GameObject nissan;

	/// <summary>
	/// Slider read by jouset; its value is used directly as a world y coordinate.
	/// </summary>
	public Slider korkeus;

	/// <summary>
	/// Source text that Update copies into kilpi every frame.
	/// </summary>
	public Text fielddi;

	/// <summary>
	/// Update overwrites this label with fielddi's text each frame, so text set on it elsewhere is
	/// replaced on the next frame.
	/// </summary>
	public Text kilpi;

	public Text siivennimi;

	/// <summary>
	/// Each *count field holds a 1-based choice for one category. Its step methods keep it in
	/// range, and its apply method maps it to objects, materials and a label. A value outside the
	/// handled range makes the apply method change nothing.
	/// </summary>
	public int spoilercount;

	public GameObject stocksiipi;

	public GameObject siipi2;

	/// <summary>
	/// Thirteen alternative spoiler objects. asennaspoil shows s for spoilercount 4 and sN for
	/// spoilercount N + 4, so s12 is state 16.
	/// </summary>
	public GameObject s;

	public GameObject s1;

	public GameObject s2;

	public GameObject s3;

	public GameObject s4;

	public GameObject s5;

	public GameObject s6;

	public GameObject s7;

	public GameObject s8;

	public GameObject s9;

	public GameObject s10;

	public GameObject s11;

	public GameObject s12;

	public Text kitinnimi;

	public GameObject stockkit;

	public GameObject kit2;

	public int kitcount;

	/// <summary>
	/// Four objects whose world z positions asennakit sets. Only z is written, so x and y keep
	/// their current values.
	/// </summary>
	public GameObject reng1;

	public GameObject reng2;

	public GameObject reng3;

	public GameObject reng4;

	public Text putkennimi;

	public int putkicount;

	public GameObject stokputki;

	public GameObject putki2;

	public GameObject putki3;

	public GameObject putki4;

	public Text pellinnimi;

	public int hoodcount;

	public GameObject stokhood;

	public GameObject hood2;

	public GameObject hood3;

	public GameObject hood4;

	/// <summary>
	/// Material whose _Metallic value asennalasi and Start write; any renderer using this Material
	/// sees the change.
	/// </summary>
	public Material ikkuna;

	public int ikkunacount;

	public Text lasinnimi;

	public Material tail;

	public int tailcount;

	public Text perannimi;

	public Text renkaannimi;

	public int vannecount;

	public GameObject perusren;

	public GameObject ren1;

	public Text jarrunnnimi;

	public int jarrucount;

	public GameObject perusjarru;

	public GameObject jarru1;

	/// <summary>
	/// Plate background material. asennakilpi pairs each colour set here with a contrasting text
	/// colour on rekkariin.
	/// </summary>
	public Material rekkari;

	public int kilpicount;

	public Text reknimi;

	public Text rekkariin;

	/// <summary>
	/// All counters start at state 1. For a serialized component, values saved in the inspector
	/// replace these when Unity loads it.
	/// </summary>
	public osamanager()
	{
		spoilercount = 1;
		kitcount = 1;
		putkicount = 1;
		hoodcount = 1;
		ikkunacount = 1;
		tailcount = 1;
		vannecount = 1;
		jarrucount = 1;
		kilpicount = 1;
	}

	/// <summary>
	/// Resets the three materials to their state-1 look, matching the counters' starting value of
	/// 1. Nothing here applies the GameObject-based categories, so those objects start as they are
	/// set up in the scene.
	/// </summary>
	public virtual void Start()
	{
		ikkuna.SetFloat("_Metallic", 0f);
		tail.SetFloat("_Metallic", 0.66f);
		tail.SetColor("_Color", Color.white);
		rekkari.SetColor("_Color", Color.white);
		rekkariin.color = Color.black;
	}

	/// <summary>
	/// Shows one hood object according to hoodcount. Each branch sets all four objects explicitly,
	/// so whatever was shown before is hidden.
	/// </summary>
	public virtual void asennahood()
	{
		if (hoodcount == 1)
		{
			stokhood.SetActive(true);
			hood2.SetActive(false);
			hood3.SetActive(false);
			hood4.SetActive(false);
			pellinnimi.text = "stock";
		}

		if (hoodcount == 2)
		{
			stokhood.SetActive(false);
			hood2.SetActive(true);
			hood3.SetActive(false);
			hood4.SetActive(false);
			pellinnimi.text = "intake";
		}

		if (hoodcount == 3)
		{
			stokhood.SetActive(false);
			hood2.SetActive(false);
			hood3.SetActive(true);
			hood4.SetActive(false);
			pellinnimi.text = "Hero";
		}

		if (hoodcount == 3)
		{
			stokhood.SetActive(false);
			hood2.SetActive(false);
			hood3.SetActive(true);
			hood4.SetActive(false);
			pellinnimi.text = "speed";
		}

		if (hoodcount == 4)
		{
			stokhood.SetActive(false);
			hood2.SetActive(false);
			hood3.SetActive(false);
			hood4.SetActive(true);
			pellinnimi.text = "GT";
		}
	}

	/// <summary>
	/// Steps to the next hood, wraps 4 to 1, then applies it. For example, hoodcount 4 becomes 5,
	/// is reset to 1, and the stock hood is shown.
	/// </summary>
	public virtual void hoodnousee()
	{
		hoodcount++;
		if (hoodcount >= 5)
		{
			hoodcount = 1;
		}

		asennahood();
	}

	public virtual void hoodlaskee()
	{
		hoodcount--;
		if (hoodcount <= 0)
		{
			hoodcount = 4;
		}

		asennahood();
	}

	/// <summary>
	/// Two-state toggle. From 1 the count goes to 2; from 2 it reaches 3 and wraps to 1, so
	/// stepping up and stepping down both alternate.
	/// </summary>
	public virtual void rennousee()
	{
		vannecount++;
		if (vannecount >= 3)
		{
			vannecount = 1;
		}

		asennaren();
	}

	public virtual void renlaskee()
	{
		vannecount--;
		if (vannecount <= 0)
		{
			vannecount = 2;
		}

		asennaren();
	}

	/// <summary>
	/// State 2 shows ren1 and hides perusren; state 1 does the reverse.
	/// </summary>
	public virtual void asennaren()
	{
		if (vannecount == 2)
		{
			perusren.SetActive(false);
			ren1.SetActive(true);
			renkaannimi.text = "GT";
		}

		if (vannecount == 1)
		{
			perusren.SetActive(true);
			ren1.SetActive(false);
			renkaannimi.text = "stock";
		}
	}

	public virtual void jarrunousee()
	{
		jarrucount++;
		if (jarrucount >= 3)
		{
			jarrucount = 1;
		}

		asennajarru();
	}

	public virtual void jarrulaskee()
	{
		jarrucount--;
		if (jarrucount <= 0)
		{
			jarrucount = 2;
		}

		asennajarru();
	}

	/// <summary>
	/// Same two-object swap as asennaren, for perusjarru and jarru1.
	/// </summary>
	public virtual void asennajarru()
	{
		if (jarrucount == 2)
		{
			perusjarru.SetActive(false);
			jarru1.SetActive(true);
			jarrunnnimi.text = "GT";
		}

		if (jarrucount == 1)
		{
			perusjarru.SetActive(true);
			jarru1.SetActive(false);
			jarrunnnimi.text = "stock";
		}
	}

	/// <summary>
	/// Alternates kitcount between 1 and 2, like the wheel and brake toggles.
	/// </summary>
	public virtual void bodykitnousee()
	{
		kitcount++;
		if (kitcount >= 3)
		{
			kitcount = 1;
		}

		asennakit();
	}

	public virtual void bodykitlaskee()
	{
		kitcount--;
		if (kitcount <= 0)
		{
			kitcount = 2;
		}

		asennakit();
	}

	/// <summary>
	/// Besides swapping the kit objects, moves the four reng objects along world z to positions
	/// tied to the chosen kit.
	/// </summary>
	public virtual void asennakit()
	{
		if (kitcount == 2)
		{
			// State 2 moves reng1 and reng2 from -120.0159 to -124.0159, and reng3 and reng4 from
			// 18.98451 to 22.98451. Each pair moves 4 units away from the other, widening their z
			// gap from 139.00041 to 147.00041.
			Vector3 position1 = reng1.transform.position;
			position1.z = -124.0159f;
			reng1.transform.position = position1;
			Vector3 position2 = reng2.transform.position;
			position2.z = -124.0159f;
			reng2.transform.position = position2;
			Vector3 position3 = reng3.transform.position;
			position3.z = 22.98451f;
			reng3.transform.position = position3;
			Vector3 position4 = reng4.transform.position;
			position4.z = 22.98451f;
			reng4.transform.position = position4;
			stockkit.SetActive(false);
			kit2.SetActive(true);
			kitinnimi.text = "GT";
		}

		// State 1 writes the original z values back. Because z is set absolutely rather than
		// offset, switching kits repeatedly does not drift the positions.
		if (kitcount == 1)
		{
			Vector3 position1 = reng1.transform.position;
			position1.z = -120.0159f;
			reng1.transform.position = position1;
			Vector3 position2 = reng2.transform.position;
			position2.z = -120.0159f;
			reng2.transform.position = position2;
			Vector3 position3 = reng3.transform.position;
			position3.z = 18.98451f;
			reng3.transform.position = position3;
			Vector3 position4 = reng4.transform.position;
			position4.z = 18.98451f;
			reng4.transform.position = position4;
			stockkit.SetActive(true);
			kit2.SetActive(false);
			kitinnimi.text = "stock";
		}
	}

	/// <summary>
	/// Sixteen spoiler states: 1 shows stocksiipi, 2 hides every spoiler object, 3 shows siipi2,
	/// and 4 to 16 show s and then s1 to s12 in order. Each branch writes all fifteen objects, so
	/// for counts 1 to 16 the previous choice is cleared.
	/// </summary>
	public virtual void asennaspoil()
	{
		if (spoilercount == 1)
		{
			stocksiipi.SetActive(true);
			siipi2.SetActive(false);
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			siivennimi.text = "stock";
		}

		if (spoilercount == 2)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "no spoiler";
		}

		if (spoilercount == 3)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(true);
			siivennimi.text = "GT";
		}

		// From here on the shown object is offset by four; spoilercount 9, for example, activates
		// s5.
		if (spoilercount == 4)
		{
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			s.SetActive(true);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			siivennimi.text = "hero";
		}

		if (spoilercount == 5)
		{
			s.SetActive(false);
			s1.SetActive(true);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "beast";
		}

		if (spoilercount == 6)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(true);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "speed";
		}

		if (spoilercount == 7)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(true);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "furious";
		}

		if (spoilercount == 8)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(true);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "downforce";
		}

		if (spoilercount == 9)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(true);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "shark";
		}

		if (spoilercount == 10)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(true);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "professional";
		}

		if (spoilercount == 11)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(true);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "massacre";
		}

		if (spoilercount == 12)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(true);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "edge";
		}

		if (spoilercount == 13)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(true);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "bolt";
		}

		if (spoilercount == 14)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(true);
			s11.SetActive(false);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "dart";
		}

		if (spoilercount == 15)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(true);
			s12.SetActive(false);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "drifter";
		}

		if (spoilercount == 16)
		{
			s.SetActive(false);
			s1.SetActive(false);
			s2.SetActive(false);
			s3.SetActive(false);
			s4.SetActive(false);
			s5.SetActive(false);
			s6.SetActive(false);
			s7.SetActive(false);
			s8.SetActive(false);
			s9.SetActive(false);
			s10.SetActive(false);
			s11.SetActive(false);
			s12.SetActive(true);
			stocksiipi.SetActive(false);
			siipi2.SetActive(false);
			siivennimi.text = "saber";
		}
	}

	/// <summary>
	/// Wraps 16 to 1 going up; spoillaskee wraps 1 to 16 going down.
	/// </summary>
	public virtual void spoilnousee()
	{
		spoilercount++;
		if (spoilercount >= 17)
		{
			spoilercount = 1;
		}

		asennaspoil();
	}

	public virtual void spoillaskee()
	{
		spoilercount--;
		if (spoilercount <= 0)
		{
			spoilercount = 16;
		}

		asennaspoil();
	}

	/// <summary>
	/// Sets the car's world y to the slider's current value and keeps x and z. The slider's range
	/// is therefore the range of heights in world units.
	/// </summary>
	public virtual void jouset()
	{
		// transform.position returns a copy, so the changed vector has to be assigned back for the
		// move to take effect.
		Vector3 position = nissan.transform.position;
		position.y = korkeus.value;
		nissan.transform.position = position;
	}

	/// <summary>
	/// Mirrors fielddi into kilpi every frame, so kilpi shows the latest entered text without any
	/// change event.
	/// </summary>
	public virtual void Update()
	{
		kilpi.text = fielddi.text + string.Empty;
	}

	/// <summary>
	/// The four glass states set only _Metallic, to 0, 0.4, 0.7 and 1 for states 1 to 4, and update
	/// the label to match.
	/// </summary>
	public virtual void asennalasi()
	{
		if (ikkunacount == 1)
		{
			ikkuna.SetFloat("_Metallic", 0f);
			lasinnimi.text = "stock";
		}

		if (ikkunacount == 2)
		{
			ikkuna.SetFloat("_Metallic", 0.4f);
			lasinnimi.text = "dark I";
		}

		if (ikkunacount == 3)
		{
			ikkuna.SetFloat("_Metallic", 0.7f);
			lasinnimi.text = "dark II";
		}

		if (ikkunacount == 4)
		{
			ikkuna.SetFloat("_Metallic", 1f);
			lasinnimi.text = "dark III";
		}
	}

	public virtual void ikkunanousee()
	{
		ikkunacount++;
		if (ikkunacount >= 5)
		{
			ikkunacount = 1;
		}

		asennalasi();
	}

	public virtual void ikkunalaskee()
	{
		ikkunacount--;
		if (ikkunacount <= 0)
		{
			ikkunacount = 4;
		}

		asennalasi();
	}

	/// <summary>
	/// Tail-light states change _Metallic and _SpecColor together. Start sets _Metallic 0.66 and
	/// _Color, while state 1 here sets _Metallic 0.66 and _SpecColor.
	/// </summary>
	public virtual void asennavalo()
	{
		if (tailcount == 1)
		{
			tail.SetFloat("_Metallic", 0.66f);
			tail.SetColor("_SpecColor", Color.white);
			perannimi.text = "stock";
		}

		if (tailcount == 2)
		{
			tail.SetFloat("_Metallic", 0.8f);
			tail.SetColor("_SpecColor", Color.gray);
			perannimi.text = "Smoke I";
		}

		if (tailcount == 3)
		{
			tail.SetFloat("_Metallic", 1f);
			tail.SetColor("_SpecColor", Color.black);
			perannimi.text = "smoke II";
		}

		if (tailcount == 4)
		{
			tail.SetFloat("_Metallic", 0f);
			tail.SetColor("_SpecColor", Color.red);
			perannimi.text = "candy";
		}
	}

	public virtual void tailnousee()
	{
		tailcount++;
		if (tailcount >= 5)
		{
			tailcount = 1;
		}

		asennavalo();
	}

	public virtual void taillaskee()
	{
		tailcount--;
		if (tailcount <= 0)
		{
			tailcount = 4;
		}

		asennavalo();
	}

	public virtual void kilpinousee()
	{
		kilpicount++;
		if (kilpicount >= 5)
		{
			kilpicount = 1;
		}

		asennakilpi();
	}

	public virtual void kilpilaskee()
	{
		kilpicount--;
		if (kilpicount <= 0)
		{
			kilpicount = 4;
		}

		asennakilpi();
	}

	/// <summary>
	/// Each plate state pairs a background colour on rekkari with a text colour on rekkariin. State
	/// 1 is white with black text; states 2 to 4 are black, blue or red with white text.
	/// </summary>
	public virtual void asennakilpi()
	{
		if (kilpicount == 1)
		{
			rekkari.SetColor("_Color", Color.white);
			rekkariin.color = Color.black;
			reknimi.text = "standard";
		}

		if (kilpicount == 2)
		{
			rekkari.SetColor("_Color", Color.black);
			rekkariin.color = Color.white;
			reknimi.text = "dark";
		}

		if (kilpicount == 3)
		{
			rekkari.SetColor("_Color", Color.blue);
			rekkariin.color = Color.white;
			reknimi.text = "blue";
		}

		if (kilpicount == 4)
		{
			rekkari.SetColor("_Color", Color.red);
			rekkariin.color = Color.white;
			reknimi.text = "red";
		}
	}

	/// <summary>
	/// For putkicount 1 to 4, shows stokputki, putki2, putki3 or putki4 and hides the other three.
	/// </summary>
	public virtual void asennaputki()
	{
		if (putkicount == 1)
		{
			stokputki.SetActive(true);
			putki2.SetActive(false);
			putki3.SetActive(false);
			putki4.SetActive(false);
			putkennimi.text = "stock";
		}

		if (putkicount == 2)
		{
			stokputki.SetActive(false);
			putki2.SetActive(true);
			putki3.SetActive(false);
			putki4.SetActive(false);
			putkennimi.text = "DIY I";
		}

		if (putkicount == 3)
		{
			stokputki.SetActive(false);
			putki2.SetActive(false);
			putki3.SetActive(true);
			putki4.SetActive(false);
			putkennimi.text = "DIY II";
		}

		if (putkicount == 4)
		{
			stokputki.SetActive(false);
			putki2.SetActive(false);
			putki3.SetActive(false);
			putki4.SetActive(true);
			putkennimi.text = "dual";
		}
	}

	/// <summary>
	/// Cycles putkicount through 1 to 4 in both directions, with the same wrap rules as the hood.
	/// </summary>
	public virtual void putkinousee()
	{
		putkicount++;
		if (putkicount >= 5)
		{
			putkicount = 1;
		}

		asennaputki();
	}

	public virtual void putkilaskee()
	{
		putkicount--;
		if (putkicount <= 0)
		{
			putkicount = 4;
		}

		asennaputki();
	}
}
