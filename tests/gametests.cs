// The game's state is static, so the tests run one at a time and each sets every value that it reads.
// They drive the scripts through the example's scene, as the start does.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit gives each test its own instance and so a fresh scene, in which scripts load again and run
/// OnEnable on first use. Static game fields and the coroutine clock carry over from earlier tests.
/// </summary>
public class gametests {
	scene game = new scene();

	/// <summary>
	/// Runs the commands and fails if any of them could not be carried out.
	/// </summary>
	void Run(params string[] commands) {
		// scene.Run prints only when a command fails, so capturing standard output and expecting
		// it empty checks that every command was carried out; output from a print command would
		// also fail the check.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		foreach (string command in commands)
			game.Run(command);
		Assert.Equal("", output.ToString());
	}

	/// <summary>
	/// A name that is not a script class must already exist in the scene, made when a loaded
	/// script's field of that name was wired, or Find throws.
	/// </summary>
	bool[] Actives(params string[] names) {
		return names.Select(name => game.Find(name).activeSelf).ToArray();
	}

	/// <summary>
	/// The object has a UILabel only once some loaded script has a UILabel field of that name.
	/// </summary>
	string Text(string name) {
		return game.Find(name).GetComponent<UILabel>().text;
	}

	/// <summary>
	/// This Collider exists only once a loaded script has a Collider field named menuCollider.
	/// </summary>
	Collider Menu() {
		return game.Find("menuCollider").GetComponent<Collider>();
	}

	/// <summary>
	/// The first and third arguments are the day counts of slots 1 and 2, the others their expiry
	/// days; the tests read day minus expiry as days past expiry, so 46 and 40 are six days past.
	/// newtransfer and besluttyp are reset so that the assertions on them see only what the run
	/// sets.
	/// </summary>
	static void Contracts(int p1, int exp1, int p2, int exp2) {
		checkcontracts.contractp1 = p1;
		checkcontracts.contractexp1 = exp1;
		checkcontracts.contractp2 = p2;
		checkcontracts.contractexp2 = exp2;
		checkcontracts.contractp3 = checkcontracts.contractp4 = checkcontracts.contractp5 = 0;
		checkcontracts.contractexp3 = checkcontracts.contractexp4 = checkcontracts.contractexp5 = 0;
		Teammembers.tmnick1 = "Ace";
		Teammembers.tmnick2 = "Bo";
		Teammembers.tmrole1 = "Mid";
		Teammembers.tmst1 = 80;
		Teammembers.plats1 = 1;
		Teammembers.tmsalary1 = 500;
		Teammembers.setclasstype1 = 2;
		gamewalker.teamname = "Wolves";
		transferholder.newtransfer = 0;
		managermaster.besluttyp = 0;
	}

	/// <summary>
	/// The handler is removed before the asserts so that the static event does not go on counting
	/// in later tests.
	/// </summary>
	[Fact]
	public void StartSimGameRaisesGamestartAndHidesTurnitoff() {
		int raised = 0;
		StartSimGame.StartSimGameEvent count = () => raised++;
		StartSimGame.Gamestart += count;
		Run("click StartSimGame");
		StartSimGame.Gamestart -= count;
		Assert.Equal(1, raised);
		Assert.Equal(new[] { false }, Actives("turnitoff"));
	}

	[Fact]
	public void PanelButtonsSwapPanels() {
		// Each show loads the script and wires its fields, which makes the objects that the
		// following hide needs; a hide before the show would fail in Find. Each click then swaps
		// two panels.
		Run("show SimPhase1", "hide opennext", "click SimPhase1",
			"show closefullteam", "hide freeagent", "click closefullteam",
			"show closetransfers", "hide liga", "click closetransfers");
		Assert.Equal(new[] { false, true, false, true, false, true }, Actives("Closecurrent", "opennext", "fullteam", "freeagent", "transfers", "liga"));
	}

	/// <summary>
	/// Advance runs only steps due at or before the new time, so the hide due at 2 s has not run
	/// after 1.5 s and runs once the second wait brings the clock to 2.0.
	/// </summary>
	[Fact]
	public void OkButtonHidesThePopupAfterTwoSeconds() {
		Run("click OkButton", "wait 1.5");
		Assert.Equal(new[] { true, true, true }, Actives("textlabeltitle", "textlabel", "popupbackground"));
		Run("wait 0.5");
		Assert.Equal(new[] { false, false, false }, Actives("textlabeltitle", "textlabel", "popupbackground"));
	}

	/// <summary>
	/// Cash goes from 100 to 150 at the click; the popup still shows at 5 s and is gone at 5.5 s.
	/// </summary>
	[Fact]
	public void OkButtonChoice1AddsGearpriceAndHidesThePopupAfterFiveAndAHalfSeconds() {
		gamewalker.dialognews = 1;
		gamewalker.cash = 100;
		gamewalker.gearprice = 50;
		Run("click OkButtonChoice1", "wait 5");
		Assert.Equal(150, gamewalker.cash);
		Assert.Equal(new[] { true }, Actives("Dialogpopup"));
		Run("wait 0.5");
		Assert.Equal(new[] { false }, Actives("Dialogpopup"));
	}

	/// <summary>
	/// The click takes reflexes from 40 to 10, and the popup is gone after 5.5 s.
	/// </summary>
	[Fact]
	public void OkButtonChoice2TakesThirtyReflexes() {
		gamewalker.dialognews = 2;
		playerstats.reflexes = 40;
		Run("click OkButtonChoice2", "wait 5.5");
		Assert.Equal(10, playerstats.reflexes);
		Assert.Equal(new[] { false }, Actives("Dialogpopup"));
	}

	/// <summary>
	/// The first click disables the menu collider and hides the HUD while showing startsim;
	/// OkButtonGame turns these back on and hides the result objects.
	/// </summary>
	[Fact]
	public void ShowButtongHidesTheHudAndOkButtonGameBringsItBack() {
		Run("show ShowButtong", "hide startsim", "click ShowButtong");
		Assert.False(Menu().enabled);
		Assert.Equal(new[] { false, false, false, true }, Actives("Currencys", "Bars", "newsbutton", "startsim"));
		Run("click OkButtonGame");
		Assert.True(Menu().enabled);
		Assert.Equal(new[] { true, true, true, false, false, false, false }, Actives("Currencys", "Bars", "newsbutton", "commentlabel", "textrating", "pathbackground", "Button"));
	}

	/// <summary>
	/// The same pattern as the game screen, with the stats panel in place of startsim.
	/// </summary>
	[Fact]
	public void ShowStatsHidesTheHudAndOkButtonStatsBringsItBack() {
		Run("show ShowStats", "hide stats", "click ShowStats");
		Assert.False(Menu().enabled);
		Assert.Equal(new[] { false, false, false, true }, Actives("Currencys", "Bars", "newsbutton", "stats"));
		Run("click OkButtonStats");
		Assert.True(Menu().enabled);
		Assert.Equal(new[] { true, true, true, false }, Actives("Currencys", "Bars", "newsbutton", "stats"));
	}

	/// <summary>
	/// With no comfort pick the click opens Opennext; with one it opens Openspecial instead. In
	/// both cases it hides Closecurrent.
	/// </summary>
	[Fact]
	public void OpenNextSpecialOpensTheSpecialPanelOnlyAfterAComfortPick() {
		comfortpickmid.totalchampions = 0;
		Run("show OpenNextSpecial", "hide Opennext", "hide Openspecial", "click OpenNextSpecial");
		Assert.Equal(new[] { false, true, false }, Actives("Closecurrent", "Opennext", "Openspecial"));
		comfortpickmid.totalchampions = 1;
		Run("show Closecurrent", "hide Opennext", "click OpenNextSpecial");
		Assert.Equal(new[] { false, false, true }, Actives("Closecurrent", "Opennext", "Openspecial"));
	}

	/// <summary>
	/// Files go to the current folder, since persistentDataPath is that folder, and deleting them
	/// first means the reads see only this run. Each expected value is followed by a newline or by
	/// the next field's name, so 12345 cannot pass for 1234, nor 12 for 1.
	/// </summary>
	[Fact]
	public void SaveGameButtonWritesTheSlotAndItsSummary() {
		saveslotinfo.savenumber = 2;
		gamemodes.gmode = 1;
		gamewalker.days = 42;
		gamewalker.cash = 1234;
		gamewalker.gamername = "Nick";
		File.Delete("savegame2.txt");
		File.Delete("options.txt");
		Run("click SaveGameButton");
		string slot = File.ReadAllText("savegame2.txt"), options = File.ReadAllText("options.txt");
		Assert.Contains("gamewalker.days=42\n", slot);
		Assert.Contains("gamewalker.cash=1234\n", slot);
		Assert.Contains("gamewalker.gamername=Nick\n", slot);
		Assert.Contains("saveslotinfo.savetype2=1\nsaveslotinfo.savetype3", options);
		Assert.Contains("saveslotinfo.savedays2=42\n", options);
		Assert.Contains("saveslotinfo.savecash2=1234\n", options);
		Assert.Contains("saveslotinfo.savenick2=Nick\n", options);
	}

	/// <summary>
	/// With savenumber 0 no slot file appears, but the notice is still on at 0.5 s and off at 1.0
	/// s.
	/// </summary>
	[Fact]
	public void SaveGameButtonWithoutASlotWritesNoSaveButShowsTheNoticeForOneSecond() {
		saveslotinfo.savenumber = 0;
		foreach (string file in new[] { "savegame1.txt", "savegame2.txt", "savegame3.txt" })
			File.Delete(file);
		Run("show SaveGameButton", "hide gamesavedok", "click SaveGameButton", "wait 0.5");
		Assert.Equal(new[] { true }, Actives("gamesavedok"));
		Assert.False(File.Exists("savegame1.txt") || File.Exists("savegame2.txt") || File.Exists("savegame3.txt"));
		Run("wait 0.5");
		Assert.Equal(new[] { false }, Actives("gamesavedok"));
	}

	/// <summary>
	/// The room costs 10000 of the 12000 cash and needs fans without spending them.
	/// </summary>
	[Fact]
	public void UpgradeNextRoomSpendsCashAndActivatesTheTeam() {
		gamewalker.cash = 12000;
		gamewalker.fans = 600;
		gamewalker.activateteam = 0;
		Run("click UpgradeNextRoom");
		Assert.Equal(2000, gamewalker.cash);
		Assert.Equal(600, gamewalker.fans);
		Assert.Equal(1, gamewalker.activateteam);
	}

	/// <summary>
	/// Item 2 costs 10 esport points, here all of them, raises fobaupgrades from 0 to 1 and sets
	/// activeresearch to 2.
	/// </summary>
	[Fact]
	public void BuyupgradesBuysTheFirstFobaTier() {
		gamewalker.esportpoints = 10;
		buyupgrades.fobaupgrades = 0;
		gamewalker.activeresearch = 0;
		Run("set buyupgrades.upgradeitemid 2", "click buyupgrades");
		Assert.Equal(0, gamewalker.esportpoints);
		Assert.Equal(1, buyupgrades.fobaupgrades);
		Assert.Equal(2, gamewalker.activeresearch);
	}

	[Fact]
	public void ShortOfCashFansOrPointsNothingIsBought() {
		gamewalker.activateteam = 0;
		// Each pair is one short of a threshold: 9999 against 10000 cash, or 499 against 500 fans.
		foreach ((int cash, int fans) in new[] { (9999, 600), (12000, 499) }) {
			gamewalker.cash = cash;
			gamewalker.fans = fans;
			Run("click UpgradeNextRoom");
			Assert.Equal(cash, gamewalker.cash);
			Assert.Equal(0, gamewalker.activateteam);
		}
		buyupgrades.fobaupgrades = buyupgrades.streamupgrades = 0;
		// Item 2 with 9 points is one short of 10. Item 1 fails with 249 fans and with 49 points,
		// so it needs 50 points and 250 fans. Item 4 buys nothing at 30 points.
		foreach ((int item, int points, int fans) in new[] { (2, 9, 0), (1, 50, 249), (1, 49, 250), (4, 30, 0) }) {
			gamewalker.esportpoints = points;
			gamewalker.fans = fans;
			Run("set buyupgrades.upgradeitemid " + item, "click buyupgrades");
			Assert.Equal(points, gamewalker.esportpoints);
			Assert.Equal(0, buyupgrades.fobaupgrades + buyupgrades.streamupgrades);
		}
		// The cuptype 2 fee is 5000, one more than the cash, so nothing is taken and the close
		// panels show instead of open.
		eventmapmain.cuptype = 2;
		gamewalker.cash = 4999;
		Run("show cupsignupbtn", "hide open", "click cupsignupbtn");
		Assert.Equal(4999, gamewalker.cash);
		Assert.Equal(new[] { false, true, true }, Actives("open", "close", "close2"));
	}

	[Fact]
	public void UpgradescheckShowsTheButtonsOfTheNextTiers() {
		buyupgrades.fobaupgrades = buyupgrades.streamupgrades = 3;
		// After each set, the frame runs Update on the active upgradescheck, so the buttons follow
		// tiers 2 and 1: both foba buttons and the first stream button are hidden, and the
		// speciality and second stream buttons are shown.
		Run("show upgradescheck", "show buyknappfoba2", "hide buyknappspeciality", "hide buyknappstream2",
			"set buyupgrades.fobaupgrades 2", "set buyupgrades.streamupgrades 1");
		Assert.Equal(new[] { false, false, true, false, true }, Actives("buyknappfoba1", "buyknappfoba2", "buyknappspeciality", "buyknappstream1", "buyknappstream2"));
	}

	/// <summary>
	/// Day 46 against expiry 40 is six days past, which is enough to release Ace: slot 1 is
	/// emptied, Ace becomes the free agent and the move to no team is queued as news.
	/// </summary>
	[Fact]
	public void CheckcontractsReleasesAPlayerSixDaysPastExpiry() {
		Contracts(46, 40, 0, 0);
		Run("show checkcontracts");
		Assert.Equal("Ace becomes free agent", Text("popuptitle"));
		Assert.Equal("Ace did not sign a new contract\nHe will now become a free agent", Text("popuptexten"));
		Assert.Equal(1, gamewalker.newsready);
		Assert.Equal((1, "Wolves", "Free Agent (No Team)", "Ace", "Mid"), (transferholder.newtransfer, transferholder.fromteamb, transferholder.toteamb, transferholder.trnickb, transferholder.trclassb));
		Assert.Equal(("Ace", 80, "Mid"), (freeagents.fanamn1, freeagents.faskillstat1, freeagents.faclass1));
		Assert.Equal((0, 0, 0, 0), (Teammembers.plats1, Teammembers.tmsalary1, Teammembers.setclasstype1, checkcontracts.contractp1));
		Assert.Equal(new[] { false }, Actives("playbutton"));
	}

	/// <summary>
	/// Slot 1 is five days past its expiry and slot 2 is at its expiry; neither player is released,
	/// besluttyp is set to 21 and the playbutton stays on.
	/// </summary>
	[Fact]
	public void CheckcontractsOnlyGivesNoticeUpToFiveDaysPastExpiry() {
		Contracts(45, 40, 40, 40);
		Run("show checkcontracts");
		Assert.Equal("New contract for Ace", Text("popuptitle"));
		Assert.Equal(21, managermaster.besluttyp);
		Assert.Equal((1, 500, 0), (Teammembers.plats1, Teammembers.tmsalary1, transferholder.newtransfer));
		Assert.Equal(new[] { true }, Actives("playbutton"));
	}

	/// <summary>
	/// Slot 1, at day 10, keeps expiry 40; the slots at day 0 each get an expiry from 25 to 59,
	/// bounds included.
	/// </summary>
	[Fact]
	public void CheckcontractsGivesASlotAtDayZeroANewExpiry() {
		Contracts(10, 40, 0, 0);
		Run("show checkcontracts");
		Assert.Equal(40, checkcontracts.contractexp1);
		foreach (int expiry in new[] { checkcontracts.contractexp2, checkcontracts.contractexp3, checkcontracts.contractexp4, checkcontracts.contractexp5 })
			Assert.InRange(expiry, 25, 59);
	}

	/// <summary>
	/// Day 37 against expiry 40 leaves 3 days; slot 2, with plats2 at 0, reads No contract with an
	/// empty expiry text.
	/// </summary>
	[Fact]
	public void ContractsholderShowsDaysLeftAndEmptySlots() {
		Contracts(37, 40, 0, 0);
		Teammembers.tmnameage1 = "Anna 19";
		Teammembers.plats2 = 0;
		Run("show contractsholder");
		Assert.Equal("Anna 19 a.k.a Ace", Text("p1contractname"));
		Assert.Equal("Current salary: 500/week\nContract expires in 3 days", Text("p1expiresin"));
		Assert.Equal("No contract", Text("p2contractname"));
		Assert.Equal("", Text("p2expiresin"));
	}

	/// <summary>
	/// At day 40 with expiry 40, the text already reads expired.
	/// </summary>
	[Fact]
	public void ContractsholderReadsExpiredOnTheDayOfExpiry() {
		Contracts(40, 40, 0, 0);
		Run("show contractsholder");
		Assert.Equal("Current salary: 500/week\nContract has expired, player can leave at any time", Text("p1expiresin"));
	}

	/// <summary>
	/// The menu collider is switched off by hand before each click, so each close is seen turning
	/// it back on by itself.
	/// </summary>
	[Fact]
	public void ClosingNewsAndRecruitGivesTheMenuBack() {
		gamewalker2.recruitonce = 0;
		Run("show closenews2", "show closerecruit", "hide newsbutton");
		Menu().enabled = false;
		Run("click closenews2");
		Assert.True(Menu().enabled);
		Menu().enabled = false;
		Run("click closerecruit");
		Assert.True(Menu().enabled);
		Assert.Equal(1, gamewalker2.recruitonce);
		Assert.Equal(new[] { false, true, false }, Actives("news", "newsbutton", "RecruitCloseButton"));
	}

	/// <summary>
	/// landnr 3 becomes natidcup, and starteventid becomes 1; closecuptycoon sets starteventid back
	/// to 0 and swaps open and close.
	/// </summary>
	[Fact]
	public void CupminorbtnStartsACupAndClosecuptycoonEndsIt() {
		eventmapmain.natidcup = eventmapmain.starteventid = 0;
		Run("set cupminorbtn.landnr 3", "hide Open", "click cupminorbtn");
		Assert.Equal((3, 1), (eventmapmain.natidcup, eventmapmain.starteventid));
		Run("show closecuptycoon", "hide open", "click closecuptycoon");
		Assert.Equal(0, eventmapmain.starteventid);
		Assert.Equal(new[] { true, true, false }, Actives("Open", "open", "close"));
	}

	/// <summary>
	/// Cash of 6000 less the 5000 fee leaves 1000, and open replaces both close panels.
	/// </summary>
	[Fact]
	public void CupsignupbtnTakesTheFeeAndSwapsThePanels() {
		eventmapmain.cuptype = 2;
		gamewalker.cash = 6000;
		Run("show cupsignupbtn", "hide open", "click cupsignupbtn");
		Assert.Equal(1000, gamewalker.cash);
		Assert.Equal(new[] { true, false, false }, Actives("open", "close", "close2"));
	}

	/// <summary>
	/// Player class 2 gives these seven texts, and hide3 at 1 hides only the third button.
	/// </summary>
	[Fact]
	public void ShowspecialitylabelsShowsTheClassTextsAndHidesPickedButtons() {
		gamewalker.playerclass = 2;
		pickspeciality.hide1 = pickspeciality.hide2 = pickspeciality.hide4 = pickspeciality.hide5 = pickspeciality.hide6 = pickspeciality.hide7 = 0;
		pickspeciality.hide3 = 1;
		Run("show showspecialitylabels");
		Assert.Equal(new[] { "Protector", "Soaker", "Initiator", "Baiter", "Disabler", "Duelist", "Damager" }, Enumerable.Range(1, 7).Select(i => Text("speciality" + i)));
		Assert.Equal(new[] { true, true, false, true, true, true, true }, Actives(Enumerable.Range(1, 7).Select(i => "specbutton" + i).ToArray()));
	}

	/// <summary>
	/// Four picks are stored, so id 9 goes into the fifth slot and activeresearch becomes 5. The
	/// second click repeats id 9, because the loaded script keeps its field: the count stays 5, the
	/// fifth counter goes from 0 to 15 and closewindow is hidden.
	/// </summary>
	[Fact]
	public void ComfortpickmidStoresANewPickAndBoostsARepeatedOne() {
		comfortpickmid.totalchampions = 4;
		comfortpickmid.comfortchampion1 = 1;
		comfortpickmid.comfortchampion2 = 2;
		comfortpickmid.comfortchampion3 = 3;
		comfortpickmid.comfortchampion4 = 4;
		playerstats.champion5p = 0;
		gamewalker.activeresearch = 0;
		Run("set comfortpickmid.championid 9", "click comfortpickmid");
		Assert.Equal((5, 9, 5), (comfortpickmid.totalchampions, comfortpickmid.comfortchampion5, gamewalker.activeresearch));
		Run("show closewindow", "click comfortpickmid");
		Assert.Equal((5, 15), (comfortpickmid.totalchampions, playerstats.champion5p));
		Assert.Equal(new[] { false }, Actives("closewindow"));
	}

	/// <summary>
	/// With ten picks stored and none equal to 11, the new id is turned away: the count and the
	/// tenth slot stay as they were, and closewindow ends hidden.
	/// </summary>
	[Fact]
	public void ComfortpickmidTurnsANewIdAwayAtTenPicks() {
		comfortpickmid.totalchampions = 10;
		comfortpickmid.comfortchampion10 = 10;
		comfortpickmid.comfortchampion1 = comfortpickmid.comfortchampion2 = comfortpickmid.comfortchampion3 = comfortpickmid.comfortchampion4 = comfortpickmid.comfortchampion5 = 0;
		comfortpickmid.comfortchampion6 = comfortpickmid.comfortchampion7 = comfortpickmid.comfortchampion8 = comfortpickmid.comfortchampion9 = 0;
		Run("set comfortpickmid.championid 11", "click comfortpickmid");
		Assert.Equal((10, 10), (comfortpickmid.totalchampions, comfortpickmid.comfortchampion10));
		Assert.Equal(new[] { false }, Actives("closewindow"));
	}
}
