/*
 * Callback that receives a Result-constrained value through onResult.
 */
using UnityEngine;

namespace Com.Google.Android.Gms.Common.Api
{
    public interface ResultCallback<R> where R : Result
    {
        void onResult(R arg_Result_1);
    }
}
