/*
 * Looks up messages by code in the resources embedded under this type's name, through one
 * ResourceManager shared by all instances; lookups follow the current UI culture.
 */
using System;
using System.Resources;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// メッセージリソース (ResourceBase.resx をアセンブリに埋め込んだもの)
    /// </summary>
    public class ResourceBase
    {
        private static readonly ResourceManager s_ResourceManager = new ResourceManager(typeof(ResourceBase));

        /// <summary>
        /// コードのメッセージ。無い時はnull
        /// </summary>
        public string GetMessage(string inResourceCD)
        {
            return s_ResourceManager.GetString(inResourceCD);
        }
    }
}
