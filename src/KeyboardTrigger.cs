/*
 * When this UI element is clicked, sends keyboard input to the assigned Text and opens either the
 * default keyboard or one built from the serialized settings.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class KeyboardTrigger : MonoBehaviour, IPointerClickHandler {
    [Header("Куда выводить текст")]
    [SerializeField] Text _Text;

    [Header("Вызов без настроек")]
    [SerializeField] bool isDefault = true;

    [Header("Настройки триггера")]
    [SerializeField] int characterLimit = 100;
    [SerializeField] TouchScreenKeyboardType type;
    [SerializeField] bool autocorrection;
    [SerializeField] bool multiline;
    [SerializeField] bool secure;
    [SerializeField] bool alert = true;
    [SerializeField] string textPlaceholder = "Введите текст...";

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData) {
        // The target is bound before opening, so typed text goes to _Text.
        Keyboard.TextField (_Text);									/* Куда выводить текст */

        if (isDefault) {
            Keyboard.OpenDefault ();								/* Обычный вызов */
            return;
        }
        // Used only when isDefault is off.
        Keyboard.OpenCustom (characterLimit, type, autocorrection, multiline, secure, alert, textPlaceholder);

    }
}
