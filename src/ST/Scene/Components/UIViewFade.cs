using System;
using UnityEngine;
using UnityEngine.UI;
using Cysharp.Threading.Tasks;
using Doozy.Engine.UI;

namespace ST.Scene.Components
{
    public partial class UIViewFade :MonoBehaviour
    {
        public UIView uIView;
        public bool _isReady;

        private void Start()
        {

        }


        /// <summary>
        /// Polls once per player-loop step; completes at once if already finished, and never
        /// completes while the check stays false.
        /// </summary>
        public virtual async UniTask FadeIn()
        {
            while (!IsFadeInFinished())
            {
                await UniTask.Yield();
            }
        }


        /// <summary>
        /// Same polling rule as FadeIn.
        /// </summary>
        public virtual async UniTask FadeOut()
        {
            while (!IsFadeOutFinished())
            {
                await UniTask.Yield();
            }
        }


        /// <summary>
        /// The fade-in is over once the view reports itself shown.
        /// </summary>
        private bool IsFadeInFinished()
        {
            return uIView.IsVisible;
        }


        /// <summary>
        /// The fade-out is over once the view reports itself hidden.
        /// </summary>
        private bool IsFadeOutFinished()
        {
            return uIView.IsHidden;
        }
    }
}
