/*
 * Plays the menu, loading and editor scenes through Host.Step as a player would, then checks the
 * scripts' public fields, transforms and materials. Editor loads the editor scene afresh and
 * replays lines, so each check starts from the state Start leaves. Field reads a field by name for
 * tests that take names as data, and Turned compares rotations modulo 360. xUnit makes a new
 * JobTests, and so a new Host, for each test. Load resets Application's level name and Frame
 * clears Input's touches, the static state shared between tests.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests
{
	private Host host = new Host();

	/// <summary>
	/// Reloads the editor scene on every call, so a test may call it repeatedly on one host. The
	/// osamanager is scripts[0] because Host.scenes lists it before editrota, which is scripts[1].
	/// </summary>
	private osamanager Editor(params string[] lines)
	{
		host.Load("240sxs13");
		foreach (string line in lines)
		{
			host.Step(line);
		}

		return (osamanager)host.scripts[0];
	}

	private static T Field<T>(osamanager manager, string name)
	{
		// A name the class lacks gives null from GetField, so the test fails with
		// NullReferenceException rather than an assertion message.
		return (T)typeof(osamanager).GetField(name).GetValue(manager);
	}

	private static void Turned(Transform transform, float x, float y)
	{
		Vector3 angles = transform.rotation.eulerAngles;
		// IEEERemainder folds each difference into -180..180, so 315 matches -45 and 359.95
		// matches 0. The tolerance is 0.1 degree, z is not checked, and the angles form the
		// failure message.
		Assert.True(Math.Abs(Math.IEEERemainder(angles.x - x, 360.0)) < 0.1 && Math.Abs(Math.IEEERemainder(angles.y - y, 360.0)) < 0.1, angles.ToString());
	}

	[Fact]
	public void MenuCameraGoesToTheChosenCarAndFacesIt()
	{
		host.Load("valikko");
		Transform camera = host.scripts[0].transform;
		host.Step("wait 150");
		// The expected point is the nis entry of Host.places, (-59, 4, 809), raised 10 and moved
		// -10 in z. The 150 frames at the stub's 0.02 s make 3 seconds of deltaTime.
		Assert.Equal("(-59.00, 14.00, 799.00)", camera.position.ToString());
		Turned(camera, 45f, 0f);
		host.Step("nousee");
		host.Step("wait 150");
		// sup sits at (234, 62, 791), and the expected point is 20 less in x and in z.
		Assert.Equal("(214.00, 62.00, 771.00)", camera.position.ToString());
		Turned(camera, 0f, 45f);
		host.Step("nousee");
		host.Step("wait 150");
		Turned(camera, 0f, 315f);
	}

	[Fact]
	public void MenuCarcountWrapsAtZeroAndFour()
	{
		host.Load("valikko");
		valikko menu = (valikko)host.scripts[0];
		// Expects one press down from the starting count to give 3, and one press up from there to
		// give 1.
		host.Step("laskee");
		Assert.Equal(3, menu.carcount);
		host.Step("nousee");
		Assert.Equal(1, menu.carcount);
	}

	[Fact]
	public void EnteringTheEditorGoesThroughTheLoadingScene()
	{
		host.Load("valikko");
		// The press and the frame after it load lataus, whose Start at once asks for the editor.
		// That request is only acted on at the end of the next frame, which the empty line runs.
		host.Step("entereditor");
		Assert.Equal("lataus", host.scene);
		host.Step("");
		Assert.Equal("240sxs13", host.scene);
		// Step runs a frame after setting fielddi, and by then the plate text kilpi is expected to
		// carry the value.
		host.Step("set fielddi S13");
		Assert.Equal("S13", ((osamanager)host.scripts[0]).kilpi.text);
	}

	[Fact]
	public void DraggingTurnsTheViewFromWhereTheDragBegan()
	{
		// The drag from (100, 100) to (420, 280) covers 320 by 180 pixels, a quarter of the 1280
		// by 720 stub screen each way. It is expected to give pitch -22.5 and yaw 45.
		Editor("touch began 100 100", "touch moved 420 280");
		Transform view = host.scripts[1].transform;
		Turned(view, -22.5f, 45f);
		// A new drag of -320 across and 0 up is expected to take yaw back to 0 and keep the pitch,
		// so each drag adds to the last view rather than restarting.
		host.Step("touch began 500 500");
		host.Step("touch moved 180 500");
		Turned(view, -22.5f, 0f);
	}

	[Fact]
	public void EditorOpensWithClearGlassAndWhiteTailAndPlate()
	{
		osamanager m = Editor();
		Assert.Equal(0f, m.ikkuna.GetFloat("_Metallic"));
		Assert.Equal((0.66f, Color.white), (m.tail.GetFloat("_Metallic"), m.tail.GetColor("_Color")));
		Assert.Equal((Color.white, Color.black), (m.rekkari.GetColor("_Color"), m.rekkariin.color));
	}

	[Theory]
	[InlineData("hood", "pellinnimi", "intake", "hood2", "speed", "hood3")]
	[InlineData("ren", "renkaannimi", "GT", "ren1", "stock", "perusren")]
	[InlineData("jarru", "jarrunnnimi", "GT", "jarru1", "stock", "perusjarru")]
	[InlineData("putki", "putkennimi", "DIY I", "putki2", "DIY II", "putki3")]
	public void EachUpShowsTheNextPartAndItsName(string part, string label, string first, string firstObject, string second, string secondObject)
	{
		// Each row gives the part's button prefix and the Text field showing its name, then the
		// name and object after one and after two presses up.
		osamanager m = Editor(part + "nousee");
		Assert.Equal(first, Field<Text>(m, label).text);
		Assert.True(Field<GameObject>(m, firstObject).activeSelf);
		host.Step(part + "nousee");
		Assert.Equal(second, Field<Text>(m, label).text);
		Assert.True(Field<GameObject>(m, secondObject).activeSelf);
	}

	[Fact]
	public void GtKitMovesTheWheelsOutAndStockPutsThemBack()
	{
		osamanager m = Editor("bodykitnousee");
		GameObject[] wheels = { m.reng1, m.reng2, m.reng3, m.reng4 };
		Assert.Equal(("GT", true, false), (m.kitinnimi.text, m.kit2.activeSelf, m.stockkit.activeSelf));
		// The wheel placeholders start at the origin, so these z values come from the editor's own
		// code. The GT kit puts the first two wheels 4 further toward -z and the last two 4
		// further toward +z.
		Assert.Equal(new[] { -124.0159f, -124.0159f, 22.98451f, 22.98451f }, wheels.Select(w => w.transform.position.z));
		host.Step("bodykitlaskee");
		Assert.Equal(("stock", false, true), (m.kitinnimi.text, m.kit2.activeSelf, m.stockkit.activeSelf));
		Assert.Equal(new[] { -120.0159f, -120.0159f, 18.98451f, 18.98451f }, wheels.Select(w => w.transform.position.z));
	}

	[Fact]
	public void SpoilerShowsTheChosenWingAndItsName()
	{
		// One press up then two down ends one step before the first choice, which wraps to the
		// last one, saber, shown by s12. Three more presses up from there are expected to reach
		// GT.
		osamanager m = Editor("spoilnousee", "spoillaskee", "spoillaskee");
		Assert.Equal(("saber", true), (m.siivennimi.text, m.s12.activeSelf));
		host.Step("spoilnousee");
		host.Step("spoilnousee");
		host.Step("spoilnousee");
		Assert.Equal(("GT", true), (m.siivennimi.text, m.siipi2.activeSelf));
	}

	[Fact]
	public void RideHeightTakesTheSliderValueWhenItsHandlerRuns()
	{
		// Setting the slider alone moves nothing, even across the frame Step runs. Only pressing
		// jouset copies its value into the car's height.
		osamanager m = Editor("set korkeus 3.5", "jouset");
		Assert.Equal(3.5f, m.nissan.transform.position.y);
		host.Step("set korkeus -1");
		Assert.Equal(3.5f, m.nissan.transform.position.y);
		host.Step("jouset");
		Assert.Equal(-1f, m.nissan.transform.position.y);
	}

	[Fact]
	public void PlateShowsTheTypedTextAndEmptiesWithTheField()
	{
		osamanager m = Editor("set fielddi ABC-123");
		Assert.Equal("ABC-123", m.kilpi.text);
		// With no value, Step passes an empty string to Set.
		host.Step("set fielddi");
		Assert.Equal("", m.kilpi.text);
	}

	[Fact]
	public void WindowTintSetsTheGlassMetallic()
	{
		osamanager m = Editor("ikkunanousee");
		Assert.Equal((0.4f, "dark I"), (m.ikkuna.GetFloat("_Metallic"), m.lasinnimi.text));
		// From the second choice, two presses down pass the first and wrap to the last one, as the
		// tail and plate tests below also do.
		host.Step("ikkunalaskee");
		host.Step("ikkunalaskee");
		Assert.Equal((1f, "dark III"), (m.ikkuna.GetFloat("_Metallic"), m.lasinnimi.text));
	}

	[Fact]
	public void TailLightsSetMetallicAndSpecularColour()
	{
		osamanager m = Editor("tailnousee");
		Assert.Equal((0.8f, Color.gray, "Smoke I"), (m.tail.GetFloat("_Metallic"), m.tail.GetColor("_SpecColor"), m.perannimi.text));
		host.Step("taillaskee");
		host.Step("taillaskee");
		Assert.Equal((0f, Color.red, "candy"), (m.tail.GetFloat("_Metallic"), m.tail.GetColor("_SpecColor"), m.perannimi.text));
	}

	[Fact]
	public void PlateStyleSetsPlateAndReadableTextColours()
	{
		osamanager m = Editor("kilpinousee");
		Assert.Equal((Color.black, Color.white, "dark"), (m.rekkari.GetColor("_Color"), m.rekkariin.color, m.reknimi.text));
		host.Step("kilpilaskee");
		host.Step("kilpilaskee");
		Assert.Equal((Color.red, Color.white, "red"), (m.rekkari.GetColor("_Color"), m.rekkariin.color, m.reknimi.text));
	}

	[Fact]
	public void EveryCycleWrapsFromLastToFirstAndBack()
	{
		(string part, string label, string first, string last, int choices)[] parts =
		{
			("hood", "pellinnimi", "stock", "GT", 4),
			("ren", "renkaannimi", "stock", "GT", 2),
			("jarru", "jarrunnnimi", "stock", "GT", 2),
			("bodykit", "kitinnimi", "stock", "GT", 2),
			("spoil", "siivennimi", "stock", "saber", 16),
			("ikkuna", "lasinnimi", "stock", "dark III", 4),
			("tail", "perannimi", "stock", "candy", 4),
			("kilpi", "reknimi", "standard", "red", 4),
			("putki", "putkennimi", "stock", "dual", 4),
		};
		foreach ((string part, string label, string first, string last, int choices) in parts)
		{
			// choices - 1 presses up from the first choice reach the last. One more wraps to the
			// first, and one press down returns to the last.
			osamanager m = Editor(Enumerable.Repeat(part + "nousee", choices - 1).ToArray());
			Assert.Equal(last, Field<Text>(m, label).text);
			host.Step(part + "nousee");
			Assert.Equal(first, Field<Text>(m, label).text);
			host.Step(part + "laskee");
			Assert.Equal(last, Field<Text>(m, label).text);
		}
	}

	[Fact]
	public void OneObjectOfAPartIsShownAtATime()
	{
		string[] parts =
		{
			"hood stokhood hood2 hood3 hood4",
			"ren perusren ren1",
			"jarru perusjarru jarru1",
			"bodykit stockkit kit2",
			"putki stokputki putki2 putki3 putki4",
			"spoil stocksiipi siipi2 s s1 s2 s3 s4 s5 s6 s7 s8 s9 s10 s11 s12",
		};
		// Each entry is the button prefix followed by every object of that part. The loop presses
		// up once per word, which is at least as many presses as the part has choices, so every
		// choice is visited.
		foreach (string[] part in parts.Select(p => p.Split(' ')))
		{
			osamanager m = Editor();
			for (int i = 0; i < part.Length; i++)
			{
				host.Step(part[0] + "nousee");
				int shown = part.Skip(1).Count(name => Field<GameObject>(m, name).activeSelf);
				// The spoiler choice named "no spoiler" is expected to show none of its objects,
				// and every other state exactly one.
				Assert.Equal(m.siivennimi.text == "no spoiler" ? 0 : 1, shown);
			}
		}
	}
}
