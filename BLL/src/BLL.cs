/*
 * Each method forwards its call and argument to a new DAL.DAL instance and returns that result
 * unchanged, so no state is kept between calls.
 */
using System.Collections.Generic;
using DAL;
using Model;


namespace BLL
{
    public class BLL
    {
        public List<Model.Model> GetManual()
        {
            return new DAL.DAL().GetManual();
        }

        /// <summary>
        /// 根据已知条件查询表
        /// </summary>
        /// <param name="condition">已知条件</param>
        /// <returns>所有满足查询条件的list</returns>
        public List<Model.Model> GetManual(string condition)
        {
            return new DAL.DAL().GetManual(condition);
        }

        /// <summary>
        /// The integer comes back from the data layer untouched, and nothing here stops a null
        /// model from reaching it.
        /// </summary>
        public int InsertManual(Model.Model model)
        {
            return new DAL.DAL().InsertManual(model);
        }

        public int UpdateManual(Model.Model model)
        {
            return new DAL.DAL().UpdateManual(model);
        }

        public int DelManual(Model.Model model)
        {
            return new DAL.DAL().DelManual(model);
        }
    }
}
