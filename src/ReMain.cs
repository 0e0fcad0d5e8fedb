/*
 * When a campaign starts, two game models are registered that raise renown: tournament wins pay a
 * fixed amount, and battle renown is scaled before the default calculation runs. Both models read
 * one shared multiplier.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem.SandBox.GameComponents;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.CampaignSystem.CharacterDevelopment;
using TaleWorlds.CampaignSystem.Roster;
using TaleWorlds.ObjectSystem;
using System.Runtime.CompilerServices;
using TaleWorlds.ModuleManager;
using TaleWorlds.CampaignSystem.Actions;
using Helpers;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.Core;
using TaleWorlds.CampaignSystem.LogEntries;





namespace ReRenown
{
    public class ReMain : MBSubModuleBase
    {

        protected override void OnGameStart(Game game, IGameStarter gameStarter)
        {
            // Other game types get no models and keep the default renown rules.
            if (game.GameType is Campaign)
            {
                gameStarter.AddModel(new TornamentRRenown());
                gameStarter.AddModel(new BattleRRenown());

                return;
            }
        }

    }


    internal struct RenownConstants
    {
        /// <summary>
        /// Static and writable, so a change at runtime affects both models.
        /// </summary>
        public static int Multiplier = 25;
    }





    public class TornamentRRenown : DefaultTournamentModel
    {
        public override int GetRenownReward(Hero winner, Town town)
        {
            // Winner and town are ignored, so every win pays 3 × 25 = 75.
            return 3 * RenownConstants.Multiplier;
        }
    }



    public class BattleRRenown : DefaultBattleRewardModel
    {
        public override float CalculateRenownGain(PartyBase party, float renownValueOfBattle, float contributionShare, StatExplainer explanation = null)
        {
            // Only the battle value is scaled, for example 2 becomes 50, and the base method still
            // applies the party's contribution share.
            return base.CalculateRenownGain(party, renownValueOfBattle * RenownConstants.Multiplier, contributionShare, explanation);
        }
    }


}
