/*
 * Invokes ReMain's non-public OnGameStart through reflection, passing a starter that records each
 * model it receives, then picks the tournament and battle renown models from that list and prints
 * their results. The two command-line arguments supply the battle's renown value and contribution
 * share.
 */
#:project ../src/ReRenown.csproj
using System.Globalization;
using System.Reflection;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using ReRenown;

var starter = new Starter();
typeof(ReMain).GetMethod("OnGameStart", BindingFlags.NonPublic | BindingFlags.Instance)!
    .Invoke(new ReMain(), new object[] { new Game { GameType = new Campaign() }, starter });
// Single throws unless exactly one model of this type was registered.
var tournament = starter.Models.OfType<TornamentRRenown>().Single();
var battle = starter.Models.OfType<BattleRRenown>().Single();
Console.WriteLine($"Tournament win: {tournament.GetRenownReward(new Hero(), new Town())} renown");
// Fewer than two command-line arguments throws IndexOutOfRangeException.
Console.WriteLine($"Battle: {battle.CalculateRenownGain(new PartyBase(), Parse(args[0]), Parse(args[1]))} renown");

// The invariant culture makes "0.5" parse the same in every locale.
float Parse(string text) => float.Parse(text, CultureInfo.InvariantCulture);

class Starter : IGameStarter
{
    public List<object> Models = new();

    public void AddModel(object model)
    {
        Models.Add(model);
    }
}
