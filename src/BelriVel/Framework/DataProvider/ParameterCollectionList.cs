using System.Collections.Generic;

namespace BelriVel.Framework.DataProvider
{
    /// <summary>
    /// Класс для работы с хэштаблицей и параметрами SQL запроса.
    /// В запросе могут быть вложенные запроса и, соответственно разные типы параметров.
    /// Данный класс позволяет работать с различными хэштаблицами.
    /// </summary>
    public class ParameterCollectionList
    {
        #region Fields declaration

        private List<Dictionary<string, BelriVel.Framework.SqlDom.ParamInfo>> list =
            new List<Dictionary<string, BelriVel.Framework.SqlDom.ParamInfo>>();

        #endregion

        #region Properties declaration

        private List<Dictionary<string, BelriVel.Framework.SqlDom.ParamInfo>> List
        {
            get { return list; }
        }

        #endregion

        #region Methods declaration

        /// <summary>
        /// Добавление хэштаблицы с параметрами в список.
        /// </summary>
        /// <param name="parameterCollection">Хэштаблица с параметрами.</param>
        /// <returns>Новый список хэштаблиц.</returns>
        public ParameterCollectionList AddParameterCollection(Dictionary<string, BelriVel.Framework.SqlDom.ParamInfo> parameterCollection)
        {
            // The new list copies references to the existing dictionaries. This leaves the
            // caller's list unchanged, but the dictionaries themselves stay shared.
            ParameterCollectionList result = new ParameterCollectionList();
            foreach (var item in List)
            {
                result.List.Add(item);
            }
            // The added collection goes last, which makes it the innermost scope for
            // GetParameterInfo.
            result.List.Add(parameterCollection);
            return result;
        }

        /// <summary>
        /// Метод получения информации о параметре.
        /// </summary>
        /// <param name="paramName">Название параметра.</param>
        /// <returns>Список хэштаблиц: хэштаблица с параметрами.</returns>
        /// <exception cref="BelriVel.Framework.Exceptions.AlrilixException">Возникает при попытке обращения к
        /// параметру, отсутствующему в данном списке хэштаблиц.</exception>
        public BelriVel.Framework.SqlDom.ParamInfo GetParameterInfo(string paramName)
        {
            // Searching from the end lets the most recently added collection shadow outer ones
            // with the same parameter name. An empty list, or a name found in no collection, ends
            // in the exception.
            for (int i = List.Count - 1; i >= 0; i--)
            {
                if (List[i].ContainsKey(paramName))
                {
                    return List[i][paramName];
                }
            }
            // ошибка
            throw new BelriVel.Framework.Exceptions.AlrilixException(
                BelriVel.Framework.Messages.SystemErrors.MissingParameter,
                new string[] { paramName });
        }

        #endregion
    }
}
