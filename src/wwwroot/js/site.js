// The Reference Site theme: marks each .reveal element once it comes into view. site.css hides .reveal only under
// the "js" class set here, so nothing stays hidden without this script.
(function () {
    var elements = document.querySelectorAll(".reveal");
    if (!("IntersectionObserver" in window)) {
        return;
    }

    document.documentElement.classList.add("js");
    var observer = new IntersectionObserver(function (entries) {
        entries.forEach(function (entry) {
            if (entry.isIntersecting) {
                entry.target.classList.add("is-visible");
                observer.unobserve(entry.target);
            }
        });
    });
    elements.forEach(function (element) { observer.observe(element); });
})();
