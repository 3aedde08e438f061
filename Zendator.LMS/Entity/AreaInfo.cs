/*
 * Holds one area record as four data-contract members: an integer Id and the strings CityID, City
 * and Father. Each is a virtual property over a private field that stores whatever it is given,
 * with no checks. Field defaults apply only to objects built with new, because a
 * DataContractSerializer deserializes without running field initializers.
 */
using System.Runtime.Serialization;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace Zendator.LMS.Entity
{
    /// <summary>
    /// 地区 实体类型
    /// </summary>
    [DataContract]
    public partial class AreaInfo:BaseEntity
    {
        #region inner variables

        private int m_Id = 0;
        private string m_CityID ;
        private string m_City ;
        private string m_Father ;


        #endregion
       

		#region public Properties
        [DataMember]
        public virtual int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        [DataMember]
		public virtual string CityID
        {
            get { return m_CityID; }
            set { m_CityID = value; }
         }
        [DataMember]
		public virtual string City
        {
            get { return m_City; }
            set { m_City = value; }
         }
        [DataMember]
		public virtual string Father
        {
            get { return m_Father; }
            set { m_Father = value; }
        }

		#endregion
    }
}
