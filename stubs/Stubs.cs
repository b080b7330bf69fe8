// Stand-in for BepInEx and Stratum, which no registry serves: only what the plugin calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class BepInDependency : Attribute
    {
        /// <summary>
        /// This stub discards the guid, which BepInEx keeps as DependencyGUID to order and check
        /// plugin loading.
        /// </summary>
        public BepInDependency(string guid) { }
    }

    public sealed class BepInProcess : Attribute
    {
        public BepInProcess(string name) { }
    }

    public sealed class BepInAutoPlugin : Attribute { }
}

namespace Stratum
{
    public struct Empty { }

    public interface IStageContext<TRet> { }

    public abstract class StratumPlugin
    {
        public abstract void OnSetup(IStageContext<Empty> ctx);

        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}

namespace Stratum.Jobs
{
    public class AssetPipeline<TRet> : List<string>
    {
        public void AddAsset(string guid, string loader, string path)
        {
            Add(guid + " " + loader + " " + path);
        }
    }
}
