using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers.MagicSite;

public sealed partial class MagicSiteControl
{
    /// <summary>
    /// The signed-in account (the user data the control was made with).
    /// </summary>
    private UserData userAccount
    {
        get { return userData; }
    }

    /// <summary>
    /// Stores the page structure the assistant built, queues it for the page builder and waits until
    /// the page is processed; true when it was processed successfully (ApplyStructureState).
    /// </summary>
    [AsyncStateMachine(typeof(ApplyStructureState))]
    private Task<bool> ApplyStructureAsync(PageStructureResponse response)
    {
        ApplyStructureState stateMachine = default(ApplyStructureState);
        stateMachine.Builder = AsyncTaskMethodBuilder<bool>.Create();
        stateMachine.Owner = this;
        stateMachine.Response = response;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    private partial struct ApplyStructureState
    {
        public int State;

        public AsyncTaskMethodBuilder<bool> Builder;

        public MagicSiteControl Owner;

        public PageStructureResponse Response;

        private PageFileMatcher Context;

        private TaskAwaiter awaiter;
    }

    /// <summary>
    /// Matches the stored page structures that belong to the same page file as the response.
    /// </summary>
    private sealed class PageFileMatcher
    {
        public PageStructureResponse pageStructureResponse;

        public bool MatchesResponseFileName(PageStructureResponse other)
        {
            return other != null && other.full_file_name == pageStructureResponse.full_file_name;
        }

        public bool MatchesResponseFileNameAlt(PageStructureResponse other)
        {
            return MatchesResponseFileName(other);
        }
    }
}
