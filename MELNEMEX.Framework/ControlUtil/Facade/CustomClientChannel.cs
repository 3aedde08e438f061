/*
 * Builds WCF channels of contract T from a client configuration file kept apart from the
 * application's own config, selecting the endpoint by its name.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel.Configuration;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 从单独的客户端配置文件（如 WcfConfig.config，相对于程序目录）按终结点名创建 WCF 通道
    /// </summary>
    public class CustomClientChannel<T>
    {
        private readonly string endpointConfigurationName;
        private readonly string configurationPath;

        public CustomClientChannel(string endpointConfigurationName, string configurationPath)
        {
            this.endpointConfigurationName = endpointConfigurationName;
            this.configurationPath = configurationPath;
        }

        /// <summary>
        /// Each call reopens the file and builds a new channel factory, so edits to the file apply
        /// to the next channel. A relative path is resolved against the application directory, not
        /// the current directory.
        /// </summary>
        public T CreateChannel()
        {
            string file = Path.IsPathRooted(configurationPath) ? configurationPath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configurationPath);
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = file };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            ConfigurationChannelFactory<T> factory = new ConfigurationChannelFactory<T>(endpointConfigurationName, config, null);
            return factory.CreateChannel();
        }
    }
}
