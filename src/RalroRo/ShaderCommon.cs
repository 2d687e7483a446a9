namespace RalroRo
{
    using UnityEngine;

    public static class ShaderCommon
    {
        /// <summary>
        /// The blur shader's offset parameter.
        /// </summary>
        public static readonly int PARAMETER_ID = Shader.PropertyToID("_Parameter");
    }
}
