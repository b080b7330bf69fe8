/*
 * Registers two asset loads with the h3vr.otherloader loader at the runtime stage, adding item
 * data before late item data to one pipeline and returning that pipeline's enumerator as the
 * stage's result.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;

namespace Talrovio_drop
{
    [BepInDependency("Stratum")]
    [BepInDependency("nrgill28.Sodalite")]
    [BepInDependency("OtherLoader")]
    [BepInDependency("h3vr.otherloader")]
    [BepInAutoPlugin]
    [BepInProcess("h3vr.exe")]
    public sealed partial class Plugin : StratumPlugin
    {
        /// <summary>
        /// The setup stage needs no work here, so the override is left empty.
        /// </summary>
        public override void OnSetup(IStageContext<Empty> ctx) { }

        public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
        {
            var pipeline = new AssetPipeline<IEnumerator>();
            AddItemData(pipeline);
            AddLateItemData(pipeline);
            // The queued loads go back to the caller through this enumerator as the runtime
            // stage's result.
            return pipeline.GetEnumerator();
        }

        internal void AddItemData(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset("h3vr.otherloader", "item_data", "any_cabinet");
        }

        internal void AddLateItemData(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_any_cabinet");
        }
    }
}
