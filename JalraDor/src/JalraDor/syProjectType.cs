namespace JalraDor
{   
    /// <summary>
    /// 项目类型
    /// 描述：项目清单的分类
    /// （存储项目清单类型的信息(单一)）
    /// </summary>
    public class syProjectType : DataObject<syProjectType>
    {
        /// <summary>
        /// 属性
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        public string TypeName
        {
            get;
            set;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public int Add(syProjectType sp)
        {
            return AddInfo(sp);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public int Update(syProjectType sp)
        {
            return UpdateInfo(sp);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public int Delete(syProjectType sp)
        {
            return DeleteInfo(sp);
        }
        /// <summary>
        /// 检出所有项数据
        /// </summary>
        /// <returns></returns>
        public syProjectType[] LoadAllsyProjectType()
        {
           return LoadAll();
        }
        public syProjectType LoadsyProjectType()
        {
            return Load();
        }
    }
}
