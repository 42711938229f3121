/*
 * Carries four parameters for reservation note data as CSLA managed properties: a reservation ID,
 * a comment flag, a note ID and the ID of the creating user. Every value is nullable, so any of
 * them can be left unset, and each PropertyInfo is registered beside its accessor.
 */
#region Namespaces

using Csla;
using Csla.Core;
using System;
using System.Linq.Expressions;

#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region ReservationNoteCriteria

    [Serializable()]
    public class ReservationNoteCriteria : CriteriaBase<ReservationNoteCriteria>
    {
        #region Parameters

        /// <summary>
        /// ReservationID and NoteID are both nullable, so the object can be built with either one,
        /// both or neither. No rule in this class requires one of them.
        /// </summary>
        public static readonly PropertyInfo<int?> ReservationIDProperty = RegisterProperty<ReservationNoteCriteria, int?>(p => p.ReservationID);

        public int? ReservationID
        {
            get { return ReadProperty(ReservationIDProperty); }
            set { LoadProperty(ReservationIDProperty, value); }
        }

        /// <summary>
        /// IsComment has three states, null, true or false, and null is not treated as false here.
        /// </summary>
        public static readonly PropertyInfo<bool?> IsCommentProperty = RegisterProperty<ReservationNoteCriteria, bool?>(p => p.IsComment);
        public bool? IsComment
        {
            get { return ReadProperty(IsCommentProperty); }
            set { LoadProperty(IsCommentProperty, value); }
        }

        public static readonly PropertyInfo<int?> NoteIDProperty = RegisterProperty<ReservationNoteCriteria, int?>(p => p.NoteID);
        public int? NoteID
        {
            get { return ReadProperty(NoteIDProperty); }
            set { LoadProperty(NoteIDProperty, value); }
        }

        /// <summary>
        /// CreatedUserID is nullable too, so an unset value stays null rather than becoming 0.
        /// </summary>
        public static readonly PropertyInfo<int?> CreatedUserIDProperty = RegisterProperty<ReservationNoteCriteria, int?>(p => p.CreatedUserID);
        public int? CreatedUserID
        {
            get { return ReadProperty(CreatedUserIDProperty); }
            set { LoadProperty(CreatedUserIDProperty, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The constructor takes no parameters so that an empty instance can be created and then
        /// filled through the setters.
        /// </summary>
        public ReservationNoteCriteria() { }

        #endregion
    }

    #endregion
}
