/*
 * Gives client code a question bill service channel. The constructor selects the endpoint, and
 * CreateClient delegates to CreateSubClient, which creates a new channel every time it is called.
 */
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.Entity;


namespace Zendator.LMS.ServiceCaller
{
    public class QuestionBillCaller : BaseWCFService<QuestionBillInfo>, IQuestionBillService
    {
        public QuestionBillCaller()
        {
            this.configurationPath = "WcfConfig.config";
            // The endpoint name and the file path go to CustomClientChannel as they are written
            // here.
            this.endpointConfigurationName = "WSHttpBinding_IQuestionBillService";
        }

		protected override IBaseService<QuestionBillInfo> CreateClient()
        {
            return CreateSubClient();
        }

        private IQuestionBillService CreateSubClient()
        {
            CustomClientChannel<IQuestionBillService> factory = new CustomClientChannel<IQuestionBillService>(endpointConfigurationName, configurationPath);
            return factory.CreateChannel();
        }
    }
}
